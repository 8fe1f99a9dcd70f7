/*
 * Quits the application whenever the system player holds Esc, checked every frame.
 */
using UnityEngine;
using Rewired;

public class CloseAppWithEsc : MonoBehaviour {

    void Start()
    {

    }

    void Update ()
    {
        if (ReInput.players.SystemPlayer.GetButton("Esc"))
        {
            Application.Quit();
        }
    }
}
