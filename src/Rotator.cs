using UnityEngine;

public class Rotator : MonoBehaviour {

	public float speed = 20.0f;
	
	// Update is called once per frame
	void Update () {
		// Degrees per second about z; at 20 a full turn takes 18 seconds.
		transform.Rotate(0, 0, Time.deltaTime * speed);
	}
}
