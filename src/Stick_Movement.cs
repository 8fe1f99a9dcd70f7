using UnityEngine;

public class Stick_Movement : MonoBehaviour {

    public Transform JointAttached;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Copies position only, so the stick keeps its own rotation; JointAttached must be
        // assigned.
        transform.position = JointAttached.position;
	}
}
