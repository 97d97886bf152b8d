using UnityEngine;

public class Rotator : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		// Turns 15 degrees per second about x and 45 about z, independent of frame rate.
		transform.Rotate (new Vector3(15,0,45) * Time.deltaTime);
	}
}
