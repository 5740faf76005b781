/*
 * Starts transparent and fades in by 0.1 alpha per frame (ten frames from 0 to 1) once
 * Spinner.showLast is set and NewSpinnerB.imReady is not, then fades out by 0.1 per frame once
 * NewSpinnerB.imReady is set.
 */
using UnityEngine;

[System.Serializable]
public class ShowMe2 : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
		float trans = 0F;
		Color sceneColor = renderer.material.color;
		sceneColor.a = trans;
		renderer.material.color = sceneColor;
	}
	
	// Update is called once per frame
	public virtual void Update () {
		if (renderer.material.color.a < 1f) {
			if (Spinner.showLast) {
				if (!NewSpinnerB.imReady) {
			float trans = renderer.material.color.a + 0.1f;
			Color sceneColor = renderer.material.color;
			sceneColor.a = trans;
			renderer.material.color = sceneColor;
				}
		}
		}
		if (NewSpinnerB.imReady) {
			float trans = renderer.material.color.a - 0.1f;
			Color sceneColor = renderer.material.color;
			sceneColor.a = trans;
			renderer.material.color = sceneColor;
		}
	}
}
