/*
 * Each frame, places the object at target's x minus distance and z minus distanceZ, and after
 * NewSpinnerB.imReady fades and destroys it.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class KillMe : MonoBehaviour {
	public Type alphaValue = typeof(float);
	public bool itsOn;
	public Transform target;
	public float distance = 65;
	public float distanceZ = -3;
	public void  Start (){
		itsOn = false;
	}
	public virtual void  Update (){
		// A new coroutine starts every frame; once itsOn is set, each one lowers alpha by 0.001
		// after one second and destroys the object 33 seconds after it starts.
		StartCoroutine(FadeMeOut());
		float t = target.position.x-distance;
		Vector3 a=transform.position;
		a.x = t;
		transform.position = a;
		// With distanceZ of -3, z becomes target z plus 3.
		t = target.position.z-distanceZ;
		Vector3 r = transform.position;
		r.z = t;
		transform.position = r;
		if (NewSpinnerB.imReady) {
			itsOn = true;
		}
	}
	public virtual IEnumerator FadeMeOut() {
		if (itsOn) {
			yield return new WaitForSeconds(1);
			float a = renderer.material.color.a-0.0010f;
			Color x = renderer.material.color;
			x.a = a;
			renderer.material.color = x;
			yield return new WaitForSeconds(32);
			Destroy(gameObject);
		}
	}
}
