using UnityEngine;
using UnityEngine.SceneManagement;
using Rewired;

public class BackWithEsc : MonoBehaviour {

	// Update is called once per frame
	void Update () {
        // GetButtonDown is true only on the press frame, so holding Esc loads once.
        if(ReInput.players.SystemPlayer.GetButtonDown("Esc"))
        {
            SceneManager.LoadScene("LevelSelect");
        }
	}
}
