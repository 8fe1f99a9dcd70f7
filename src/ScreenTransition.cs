using UnityEngine;

public class ScreenTransition : MonoBehaviour
{
    /// <summary>
    /// Screen transition manager class
    /// </summary>
    private ScreenTransitionManager stm;

    void Awake()
    {
        // GameObject.Find only matches active objects, so an inactive fader is not seen here.
        if (GameObject.Find("ScreenTransition") == null)
        {
            // The prefab must sit under a Resources folder with this name.
            GameObject obj = Instantiate(Resources.Load("ScreenTransition"), Vector3.zero, Quaternion.identity) as GameObject;
            // Renaming drops the "(Clone)" suffix, so later Awake calls find this object by name
            // and reuse it instead of creating another.
            obj.name = "ScreenTransition";

            stm = obj.GetComponent<ScreenTransitionManager>();

        }
        else
        {
            stm = GameObject.Find("ScreenTransition").GetComponent<ScreenTransitionManager>();
        }

    }

    /// <summary>
    /// Calls screen transition fade in timer.
    /// </summary>
    public void FadeIn()
    {
        stm.FadeIn();
    }

    /// <summary>
    /// Calls screen transition fade in timer with custom fade time passed as parameter
    /// </summary>
    /// <param name="fadeTime">
    /// FadeTime [float].
    /// </param>
    public void FadeIn(float fadeTime)
    {
        stm.FadeIn(fadeTime);
    }

    /// <summary>
    ///Calls screen transition fade out timer.
    /// </summary>
    public void FadeOut()
    {
        stm.FadeOut();
    }

    /// <summary>
    /// Calls screen transition fade out timer with custom time.
    /// </summary>
    /// <param name="fadeTime">
    /// FadeTime [float].
    /// </param>
    public void FadeOut(float fadeTime)
    {
        stm.FadeOut(fadeTime);
    }

    /// <summary>
    /// Calls screen transition fade out timer with a scene to load.
    /// </summary>
    /// <param name="scene">
    /// Scene to load when the transition finishes [int].
    /// </param>
    public void FadeOut(int scene)
    {
        // An integer argument selects this overload, so FadeOut(2) loads a scene while FadeOut(2f)
        // sets the duration.
        stm.FadeOut(scene);
    }
}
