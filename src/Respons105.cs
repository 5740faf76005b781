using UnityEngine;
using System.Collections;

public class Respons105: MonoBehaviour {
	public  AudioClip[] pianoSounds;
	public static bool 	iHavePLayed5;
	
	void Start () {
		iHavePLayed5 = false;
	}
	
	void Update () {
		
		if (Input.GetButtonDown("Fire1") && Respons104.iHavePLayed4 == true && NewSpinnerB.imReady == false){
				audio.clip = pianoSounds[Random.Range(0,pianoSounds.Length)];
			StartCoroutine(PlayMeLater());
			StartCoroutine(Check ());
		}
	}
	IEnumerator PlayMeLater () {        //This function is called when the button is pressed
		
		// Playback lags the click by one second.
		yield return new WaitForSeconds(1);
		audio.Play();
	}
	
	IEnumerator Check () {        //This function is called when the button is pressed
		// The frame delay keeps Respons106 from taking this same click, then passes the turn on.
		yield return null;
		iHavePLayed5 = true;
		Respons104.iHavePLayed4 = false;
	}
	
}
