/*
 * Makes a flash object that fades in fast while Spinner2.letsGo2 holds. Before letsGo2, each Fire1
 * click sets showMe. FadeMeIn then raises alpha by 0.03 per frame until it passes 0.99. After that
 * showMe clears and the object fades back out by 0.03 per frame, giving one flash per click. Once
 * NewSpinnerB2.imReady2 holds, ScaleMeUp starts every frame, growing and dimming the object and
 * destroying it 8 s later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ScaleAndFade2 : MonoBehaviour {
	public float myScale;
	public bool gotScale;
	public bool showMe;

	// Use this for initialization
	public void Start () {
		
	}
	
	// Update is called once per frame
	public void Update () {
		// Runs before this frame's click is read, so a click's fade-in begins on the next frame.
		FadeMeIn ();
		if(!gotScale){
			// gotScale makes sure the starting Y scale is cached only once.
			myScale = transform.localScale.y;
			gotScale = true;
		}
		if(NewSpinnerB2.imReady2){
			StartCoroutine_Auto(ScaleMeUp());
		}
		if(Spinner2.letsGo2){
			if( !(renderer.material.color.a >= 1) && !NewSpinnerB2.imReady2 ){
				float alpha = renderer.material.color.a + 0.05f;
				Color color = renderer.material.color;
				color.a = alpha;
				renderer.material.color = color;
			}
		}
		if(!showMe){
			if(!(renderer.material.color.a <= 0) && !Spinner2.letsGo2){
				float alpha = renderer.material.color.a - 0.03f;
				Color color = renderer.material.color;
				color.a = alpha;
				renderer.material.color = color;
			}
		}
		// Ends the flash once it is nearly opaque, which hands control back to the fade-out above.
		if(!(renderer.material.color.a <= 0.99f)){
			showMe = false;
		}
		if(!Spinner2.letsGo2){
			if(Input.GetButtonDown("Fire1")){
				showMe = true;
			}
		}
	}

	public void FadeMeIn (){
		if(showMe){
			if( !(renderer.material.color.a >= 1) && !NewSpinnerB2.imReady2 ){
				float alpha = renderer.material.color.a + 0.03f;
				Color color = renderer.material.color;
				color.a = alpha;
				renderer.material.color = color;
			}	
		}
	}

	/// <summary>
	/// The code before the yield runs at once when the coroutine starts. Because it starts every
	/// frame, growth of 0.0002 and dimming of 0.005 add up frame by frame.
	/// </summary>
	public IEnumerator ScaleMeUp(){
		myScale += 0.0002f;
		transform.localScale = new Vector3(myScale,myScale,myScale);
		float alpha = renderer.material.color.a - 0.005f;
		Color color = renderer.material.color;
		color.a = alpha;
		renderer.material.color = color;
		yield return new WaitForSeconds(8);
		Destroy(gameObject);
	}
}
