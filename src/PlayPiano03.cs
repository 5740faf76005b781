/*
 * Takes its turn in a chain of piano scripts after PlayPiano02's flag: a Fire1 press plays zomer,
 * zee or indus at once, chosen by the spinner stages and height, then a frame later raises its own
 * flag and clears PlayPiano02's.
 */
using UnityEngine;
using System.Collections;

public class PlayPiano03: MonoBehaviour {
	public AudioClip 	zomerAudio;
	public AudioClip 	zeeAudio;
	public AudioClip	indusAudio;
	public bool oneTime;
	public static bool iHavePLayed3;
	
	void Start () {
		iHavePLayed3 = false;
	}
	
	void Update () {

		
		if (Input.GetButtonDown("Fire1") && PlayPiano02.iHavePLayed2 == true && NewSpinnerB.imReady == false){
			audio.clip = zomerAudio;
			audio.Play ();
			StartCoroutine(Check ());
		}
		
		if (Input.GetButtonDown("Fire1") && PlayPiano02.iHavePLayed2 == true && NewSpinnerB.imReady  == true && NewSpinnerB2.imReady2 == false){
			audio.clip = zeeAudio;
			audio.Play ();
			StartCoroutine(Check ());
		}
		

		// In its turn, a click at height 47590 or below selects indus until oneTime is set.
		if (Input.GetButtonDown("Fire1") && PlayPiano02.iHavePLayed2 == true && (
		    NewSpinnerB2.imReady2 == true && CountingTrees.counter < 45 || Raycasting.myHight <= 47590 && Input.GetButtonDown("Fire1") && oneTime == false)){
			audio.clip = indusAudio;
			audio.Play ();
			// Only the height path is closed by oneTime; since && binds tighter than ||, the path
			// with imReady2 and fewer than 45 trees stays open.
			if (Raycasting.myHight <= 47590) oneTime = true;
			StartCoroutine(Check ());
			}
		
	}
	IEnumerator Check () {        //This function is called when the button is pressed
		// The one-frame wait keeps the next script from acting on this same button-down frame.
		yield return null;
		iHavePLayed3 = true;
		PlayPiano02.iHavePLayed2 = false;
	}
	
}
