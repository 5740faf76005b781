/*
 * Starts the renderer fully transparent, then once NewSpinnerB.imReady is set raises alpha by
 * 0.001 per frame until it reaches 0.5, about 500 frames.
 */
using System;
using UnityEngine;

[Serializable]
public class GroundScript : MonoBehaviour {
	public void  Start (){
		renderer.enabled = true;
		float t = 0;
		Color a = renderer.material.color;
		a.a = t;
		renderer.material.color = a;
	}
	public virtual void Update() {
		if (NewSpinnerB.imReady) {
			if (renderer.material.color.a < 0.5f) {
				renderer.enabled = true;
				float a = renderer.material.color.a + 0.0010f;
				Color t_1 = renderer.material.color;
				t_1.a = a;
				renderer.material.color = t_1;
			}
		}
	}
}
