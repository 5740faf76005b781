/*
 * Swings the object's local yaw back and forth on a sine wave centred at -90 degrees.
 */
using UnityEngine;

public class SinusRotator : MonoBehaviour {

	public float speed = 5f;
	public float maxAngle = 20f;
	
	private float t = 0f;
	
	// Update is called once per frame
	void Update () {
		t += Time.deltaTime*speed;
		
		float angle = Mathf.Sin(t) * maxAngle;
		// With maxAngle 20, the yaw runs from -110 to -70.
		angle -= 90;
		
		Vector3 euler = transform.localEulerAngles;
		euler.y = angle;
		transform.localEulerAngles = euler;
	}
}
