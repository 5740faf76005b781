/*
 * Works like the click-driven flash in ScaleAndFade2, but the flash is delayed. Fire1 sets go,
 * Timer counts 0.8 s, and then YesNo raises yes briefly. While yes holds and Spinner2.letsGo2 is
 * false, showMe is set. FadeMeIn then fades the object in by 0.03 per frame until alpha passes
 * 0.9, after which it fades out by 0.05 per frame. Once NewSpinnerB2.imReady2 holds, ScaleMeUp
 * starts every frame, growing and dimming the object and destroying it after 8 s.
 */
using UnityEngine;
using System.Collections;
	
[System.Serializable]
public class ScaleAndFadeSlow2 : MonoBehaviour {
	public float myScale;
	public bool gotScale;
	public bool showMe;
	public bool yes;
	public float timer;
	public bool go;

	// Use this for initialization
	public void Start () {
		
	}
	
	// Update is called once per frame
	public void Update () {
		FadeMeIn ();
		// Timer runs before the yes check below. When the 0.8 s runs out, YesNo sets yes in time
		// for this same frame's check.
		Timer ();
		if(!gotScale){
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
				float alpha = renderer.material.color.a - 0.05f;
				Color color = renderer.material.color;
				color.a = alpha;
				renderer.material.color = color;
			}
		}
		// The lower 0.9 threshold ends each flash sooner than ScaleAndFade2 does.
		if(!(renderer.material.color.a <= 0.9f)){
			showMe = false;
		}
		if(!Spinner2.letsGo2){
			if(yes){
				showMe = true;
			}
		}
		// A click while go is already set does not reset timer, so the delay still counts from the
		// first click.
		if(Input.GetButtonDown("Fire1")){
			if(!yes){
				go = true;
			}
		}
	}

	public void Timer (){
		if(go){
			timer += Time.deltaTime;
		}
		// Example: at 60 frames per second, about 49 frames of counting push timer past 0.8.
		if(!(timer <= 0.8f)){
			go = false;
			timer = 0;
			StartCoroutine_Auto(YesNo());
		}
	}

	/// <summary>
	/// yes stays true until the coroutine resumes after yield return null on a following frame,
	/// then drops back to false.
	/// </summary>
	public IEnumerator YesNo(){
		yes = true;
		yield return null;
		yes = false;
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
	/// Started every frame that imReady2 holds, so growth of 0.0002 and dimming of 0.005 pile up
	/// per frame.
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
