/*
 * Makes an object that starts transparent. It fades in by 0.2 per frame (5 frames to full) once
 * Spinner2.showLast2 holds and NewSpinnerB2.imReady2 does not, then fades out by 0.2 per frame
 * while imReady2 holds.
 */
using UnityEngine;

[System.Serializable]
public class ShowMe22 : MonoBehaviour {

	// Use this for initialization
	public void Start () {
		float alpha = 0;
		Color color = renderer.material.color;
		color.a = alpha;
		renderer.material.color = color;
	}
	
	// Update is called once per frame
	public void Update () {
		if(!(renderer.material.color.a >= 1 ) && Spinner2.showLast2 && !NewSpinnerB2.imReady2){
			float alpha = renderer.material.color.a + 0.2f;
			Color color = renderer.material.color;
			color.a = alpha;
			renderer.material.color = color;
		}
		if(NewSpinnerB2.imReady2){
			float alpha = renderer.material.color.a - 0.2f;
			Color color = renderer.material.color;
			color.a = alpha;
			renderer.material.color = color;
		}
	}
}
