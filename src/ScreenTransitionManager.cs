/*
 * Fades a CanvasGroup on the same object linearly between opaque and clear over fadeTime seconds,
 * and can load a scene by index once a fade out finishes. FadeIn first snaps alpha to 1, while
 * FadeOut starts from the current alpha.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ScreenTransitionManager : MonoBehaviour {

	public float fadeTime = 1f;

	// Alpha change a second; 0 when still.
	private float speed;
	// Scene to load once faded out, -1 for none.
	private int scene = -1;

	public void FadeIn () {
		FadeIn(fadeTime);
	}

	public void FadeIn (float fadeTime) {
		GetComponent<CanvasGroup>().alpha = 1f;
		speed = -1f / fadeTime;
		scene = -1;
	}

	public void FadeOut () {
		FadeOut(fadeTime);
	}

	public void FadeOut (float fadeTime) {
		speed = 1f / fadeTime;
		scene = -1;
	}

	public void FadeOut (int scene) {
		FadeOut(fadeTime);
		// This is set after the call because that call resets scene to -1.
		this.scene = scene;
	}

	void Update () {
		if (speed == 0f) {
			return;
		}
		CanvasGroup group = GetComponent<CanvasGroup>();
		group.alpha = System.Math.Clamp(group.alpha + speed * Time.deltaTime, 0f, 1f);
		// The fade stops when the clamped alpha reaches the target. For example, with fadeTime 1
		// and deltaTime 0.25, alpha goes 1, 0.75, 0.5, 0.25, 0 over four frames.
		if (group.alpha == (speed < 0f ? 0f : 1f)) {
			speed = 0f;
			if (scene >= 0) {
				SceneManager.LoadScene(scene);
			}
		}
	}
}
