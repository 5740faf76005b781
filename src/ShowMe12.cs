/*
 * Makes a prompt that fades in by 0.1 per frame (10 frames to full) once the spin has started
 * (NewSpinnerB2.imOn2) and ShowMe02.youCanSpinMe2 holds. It fades back out by 0.1 per frame once
 * Spinner2.showLast2 latches, unless NewSpinnerB2.imReady2 holds.
 */
using UnityEngine;

[System.Serializable]
public class ShowMe12 : MonoBehaviour {

	// Use this for initialization
	public void Start () {
		float alpha = 0;
		Color color = renderer.material.color;
		color.a = alpha;
		renderer.material.color = color;
	}
	
	// Update is called once per frame
	public void Update () {
		if(!Spinner2.showLast2 && NewSpinnerB2.imOn2){
			if( !(renderer.material.color.a >= 1 ) && ShowMe02.youCanSpinMe2){
				float alpha = renderer.material.color.a + 0.1f;
				Color color = renderer.material.color;
				color.a = alpha;
				renderer.material.color = color;
			}
		}
		// The fade-out pauses while imReady2 holds.
		if(!(renderer.material.color.a <= 0) && Spinner2.showLast2 && !NewSpinnerB2.imReady2){
			float alpha = renderer.material.color.a - 0.1f;
			Color color = renderer.material.color;
			color.a = alpha;
			renderer.material.color = color;
		}
	}
}
