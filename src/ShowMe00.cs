/*
 * Starts the object transparent and fades it in by 0.01 alpha per frame, up to 1, while
 * Spinner.letsGo and Spinner.theSphereIsHere hold and Spinner.imReady does not, setting
 * youCanSpinMe. While Spinner.imReady is false and NewSpinnerB.imOn holds, it fades out by 0.1 per
 * frame, a net change of -0.09 when both apply.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ShowMe00 : MonoBehaviour {

	[System.NonSerialized]
	public static bool youCanSpinMe = false;

	// Use this for initialization
	public virtual void Start () {
		float trans = 0F;
		Color sceneColor = renderer.material.color;
		sceneColor.a = trans;
		renderer.material.color = sceneColor;
	}
	
	// Update is called once per frame
	public virtual void Update () {
		if (Spinner.letsGo) {
			if (renderer.material.color.a < 1f) {
		if (!Spinner.imReady) {
			if (Spinner.theSphereIsHere) {
			float trans = renderer.material.color.a + 0.01f;
			Color sceneColor = renderer.material.color;
			sceneColor.a = trans;
			renderer.material.color = sceneColor;
			youCanSpinMe = true;
			}
		}
			}
		}
		if (!Spinner.imReady) {
		if (NewSpinnerB.imOn) {
			float trans = renderer.material.color.a - 0.1f;
			Color sceneColor = renderer.material.color;
			sceneColor.a = trans;
			renderer.material.color = sceneColor;
		}
		}

	}

	// Warten, bis man "spinnen" darf
	public virtual IEnumerator YouCanSpinMe() {
		// When run as a coroutine, this allows spinning only after a one-second delay.
		yield return new WaitForSeconds (1f);
		youCanSpinMe = true;
	}
}
