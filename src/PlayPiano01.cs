using UnityEngine;
using System.Collections;

public class PlayPiano01 : MonoBehaviour {
	public AudioClip 	zomerAudio;
	public AudioClip 	zeeAudio;
	public AudioClip	indusAudio;
	public static bool play;
	public bool once; 
	public bool oneTime;
	public static bool iHavePLayed;
	
	void Start () {
		iHavePLayed = false;
		play = true;
	}
	
	void Update () {
		
		// Only the very first click plays here; later rounds start once PlayPiano08 has played.
		if (Input.GetButtonDown("Fire1") && play && once == false){
			audio.clip = zomerAudio;
			audio.Play ();
			once = true;
			StartCoroutine(Check ());
		}
		if (Input.GetButtonDown("Fire1") && PlayPiano08.iHavePLayed8 && NewSpinnerB.imReady == false){
			audio.clip = zomerAudio;
			audio.Play ();
			StartCoroutine(Check ());
		}
		
		if (Input.GetButtonDown("Fire1") && PlayPiano08.iHavePLayed8 && NewSpinnerB.imReady  == true && NewSpinnerB2.imReady2 == false){
			audio.clip = zeeAudio;
			audio.Play ();
			StartCoroutine(Check ());
		}
		
		// In its turn, a click at height 47590 or lower picks indus once, whatever the stage;
		// oneTime then closes that path.
		if (Input.GetButtonDown("Fire1") && PlayPiano08.iHavePLayed8 && (NewSpinnerB2.imReady2 == true && 
		    CountingTrees.counter < 45 || Raycasting.myHight <= 47590 && Input.GetButtonDown("Fire1") && oneTime == false)){
			audio.clip = indusAudio;
			audio.Play ();
			if (Raycasting.myHight <= 47590) oneTime = true;
			StartCoroutine(Check ());
			}
		
	}
	IEnumerator Check () {        //This function is called when the button is pressed
		yield return null;
		play = false;
		iHavePLayed = true;
		PlayPiano08.iHavePLayed8 = false;
	}
	
}
