/*
 * On Fire1 while NewSpinnerB.imReady is set, plays this object's audio 3 s later and blocks
 * further presses for 14 s in all.
 */
using UnityEngine;
using System.Collections;

public class Blaffen2 : MonoBehaviour {

	public bool ivePlayed;

	// Use this for initialization
	public virtual void Start () {
	}
	
	public virtual void Update () {
		if(Input.GetButtonDown("Fire1") && NewSpinnerB.imReady && !ivePlayed ){
			StartCoroutine(PlayMeOnce());
		}//IF
	}//UODATE

	public virtual IEnumerator PlayMeOnce(){
		// Set before the first wait, so presses during the 14 s window start no second coroutine.
		ivePlayed = true;
		yield return new WaitForSeconds(3);
		audio.Play();
		yield return new WaitForSeconds(11);
		ivePlayed = false;
	}
}//CLASS
