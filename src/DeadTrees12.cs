/*
 * Muted at Start, this object starts its audio with a fade-in once CountingTrees.counter exceeds
 * 12, and is destroyed as soon as NewSpinnerB1.indusReady is set.
 */
using UnityEngine;
using System.Collections;

public class DeadTrees12 : MonoBehaviour {
	
	public bool soundOff;
	// Use this for initialization
	public DeadTrees12(){
		soundOff = true;
	}
	
	public virtual void Start () {
		audio.volume = 0f;
	}
	
	public virtual void Update () {
		if (NewSpinnerB1.indusReady) {
			Destroy(gameObject);
		}
		
		
		if (CountingTrees.counter > 12 && soundOff){
			audio.Play();
			StartCoroutine(FadeMeIn());
			soundOff = false;
		}
		
	}//UPDATE
	
	public virtual IEnumerator FadeMeIn(){
		yield return new WaitForSeconds(1);
		// vol * 0.05 reaches 1.0 at vol 20, about 10.5 s in (1 s + 19 × 0.5 s). The remaining 78
		// steps write values above 1.
		for (var vol = 1; vol < 99; vol++ ){
			audio.volume = vol * 0.05f;
			yield return new WaitForSeconds(0.5f);
		}
		audio.volume = 1f;
	}
}//CLASS
