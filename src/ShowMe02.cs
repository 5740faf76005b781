/*
 * Makes a prompt that starts transparent. It fades in by 0.01 per frame while Spinner2.letsGo2 and
 * Spinner2.theSphereIsHere2 hold and Spinner2.zeeReady does not. Then it fades out by 0.1 per
 * frame once NewSpinnerB2.imOn2 shows the spin has begun.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ShowMe02 : MonoBehaviour {
	[System.NonSerialized]
	public static bool youCanSpinMe2;

	// Use this for initialization
	public void Start () {
		float alpha = 0;
		Color color = renderer.material.color;
		color.a = alpha;
		renderer.material.color = color;
	}
	
	// Update is called once per frame
	public void Update () {
		if(Spinner2.letsGo2){
			if( !(renderer.material.color.a >= 1) && !Spinner2.zeeReady && Spinner2.theSphereIsHere2){
				float alpha = renderer.material.color.a + 0.01f;
				Color color = renderer.material.color;
				color.a = alpha;
				renderer.material.color = color;
				// Set on the first fade-in frame and never cleared in this class. NewSpinnerB2
				// needs it before the first spin click counts.
				youCanSpinMe2 = true;
			}
		}
		if(!Spinner2.zeeReady && NewSpinnerB2.imOn2){
			float alpha = renderer.material.color.a - 0.1f;
			Color color = renderer.material.color;
			color.a = alpha;
			renderer.material.color = color;
		}
	}

	public IEnumerator YouCanSpinMe(){
		yield return new WaitForSeconds(1);
		youCanSpinMe2 = true;
	}
}
