using UnityEngine;

public class Offrendder : MonoBehaviour
{
    void Start () {
	}
	
	// Update is called once per frame
	void Update () {
        // Reapplied every frame, so re-enabling it elsewhere lasts one frame at most.
        renderer.enabled = false;
	}
}
