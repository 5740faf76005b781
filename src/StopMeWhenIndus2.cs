/*
 * Plays once NewSpinnerB.imReady is set, and fades myObject's audio out once NewSpinnerB2.imReady2
 * is set. It destroys itself when NewSpinnerB1.imOn1 is set and its own volume is 0.
 */
using UnityEngine;
using System.Collections;

public class StopMeWhenIndus2 : MonoBehaviour {

	public GameObject myObject;
	public bool fading;
	public bool playing;

	// Use this for initialization
	public virtual void Start () {
	
	}
	
	public virtual void Update () {

		if (NewSpinnerB.imReady && !playing ){
			playing = true;
			audio.Play();
		}

		if (NewSpinnerB2.imReady2 && !fading ){// volume to 0
			StartCoroutine(FadeOutSound());
			fading = true;
		}//IF

		// The test reads this object's own source, while the fade writes to myObject's. Only an
		// exact 0, such as the fade's last assignment sets, passes.
		if (NewSpinnerB1.imOn1 && (audio.volume == 0f)){
			Destroy(gameObject);
		}//IF


	}//UPDATE

	public virtual IEnumerator FadeOutSound(){
		if (myObject){
			// 99 steps, 0.015 s apart, bring the volume from 0.99 to 0.01 in about 1.5 s.
			for(var music = 99; music > 0; music--){
				
				myObject.audio.volume = music * 0.01f;
				yield return new WaitForSeconds(0.015f);
				
			}//FOR
			
			
			myObject.audio.volume = 0f;
		}//IF
	}//MF
	

}//CLASS
