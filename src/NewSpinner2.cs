/*
 * Drives a spinning object that starts fully transparent. While Spinner2.letsGo2 and
 * Spinner2.theSphereIsHere2 both hold, it fades in slowly. Every frame it turns about its Y axis
 * at NewSpinnerB2.speed2 degrees per second. Once NewSpinnerB2.imReady2 is set, it fades out and
 * each frame starts ImReady, which grows it, raises noMore2 and destroys the object 8 s later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class NewSpinner2 : MonoBehaviour {
	/// <summary>
	/// Refreshed from localScale.y every frame in Update, so ImReady grows the object from its
	/// current size.
	/// </summary>
	public float myScale;
	[System.NonSerialized]
	public static bool noMore2;

	// Use this for initialization
	public void Start () {
		float alpha = 0;
		Color color = renderer.material.color;
		color.a = alpha;
		renderer.material.color = color;
	}
	
	// Update is called once per frame
	public void Update () {
		myScale = transform.localScale.y;

		if(Spinner2.letsGo2){
			if( !(renderer.material.color.a >= 1) && Spinner2.theSphereIsHere2 ){
				// At 0.001 per frame, going from alpha 0 to 1 takes 1000 frames.
				float alpha = renderer.material.color.a + 0.001f;
				Color color = renderer.material.color;
				color.a = alpha;
				renderer.material.color = color;
			}
		}
		
		transform.Rotate(0,Time.deltaTime*NewSpinnerB2.speed2,0); 

		if(NewSpinnerB2.imReady2){
			// Started again on every frame that imReady2 holds, so many ImReady coroutines run at
			// once, each 0.8 s behind its own frame.
			StartCoroutine_Auto(ImReady());
			float alpha = renderer.material.color.a - 0.01f;
			Color color = renderer.material.color;
			color.a = alpha;
			renderer.material.color = color;
		}
	}

	public IEnumerator ImReady(){
		yield return new WaitForSeconds(0.8f);
		// A scale at or below zero is written back unchanged.
		if(!(myScale <= 0)){
			myScale += 0.001f;
		}
		transform.localScale = new Vector3(myScale,myScale,myScale);
		// Static flag read by the Spinner2Script audio components to stop raising their volume.
		noMore2 = true;
		yield return new WaitForSeconds(8);
		Destroy(gameObject);
	}
}
