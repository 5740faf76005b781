using UnityEngine;
using System.Collections;

public class PlayPiano02: MonoBehaviour {
	public AudioClip 	zomerAudio;
	public AudioClip 	zeeAudio;
	public AudioClip	indusAudio;
	public bool oneTime;
	public static bool iHavePLayed2;
	
	void Start () {
		iHavePLayed2 = false;
	}
	
	void Update () {

		
		// Zomer plays until NewSpinnerB is ready, zee until NewSpinnerB2 is.
		if (Input.GetButtonDown("Fire1") && PlayPiano01.iHavePLayed == true && NewSpinnerB.imReady == false){
			audio.clip = zomerAudio;
			audio.Play ();
			StartCoroutine(Check ());
		}
		
		if (Input.GetButtonDown("Fire1") && PlayPiano01.iHavePLayed == true && NewSpinnerB.imReady  == true && NewSpinnerB2.imReady2 == false){
			audio.clip = zeeAudio;
			audio.Play ();
			StartCoroutine(Check ());
		}
		
		// In its turn, a click at height 47590 or less plays indus until oneTime is set.
		if (Input.GetButtonDown("Fire1") && PlayPiano01.iHavePLayed == true && (
		    NewSpinnerB2.imReady2 == true && CountingTrees.counter < 45 || Raycasting.myHight <= 47590 && Input.GetButtonDown("Fire1") && oneTime == false)){
			audio.clip = indusAudio;
			audio.Play ();
			if (Raycasting.myHight <= 47590) oneTime = true;
			StartCoroutine(Check ());
			}
		
	}
	IEnumerator Check () {        //This function is called when the button is pressed
		// A frame's delay keeps PlayPiano03 off this click.
		yield return null;
		iHavePLayed2 = true;
		PlayPiano01.iHavePLayed = false;
	}

}
