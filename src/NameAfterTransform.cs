using UnityEngine;
using UnityEngine.UI;

public class NameAfterTransform : MonoBehaviour {

    public Transform trans;

	// Use this for initialization
	void Start () {
        // Set once at Start, so later renames of trans are not shown; needs a Text here.
        GetComponent<Text>().text = trans.name;
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
