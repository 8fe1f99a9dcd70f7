/*
 * Loads the scene named exactly as this GameObject is named.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadLevel : MonoBehaviour {

	public void Load ()
    {
        SceneManager.LoadScene(transform.name);
    }
}
