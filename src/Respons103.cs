using UnityEngine;
using System.Collections;

public class Respons103 : MonoBehaviour {
	public  AudioClip[] pianoSounds;
	public static bool 	iHavePLayed3;
	
	void Start () {
		iHavePLayed3 = false;
	}
	
	void Update () {
		
		if (Input.GetButtonDown("Fire1") && Respons102.iHavePLayed2 == true && NewSpinnerB.imReady == false){
			// Needs at least one clip in pianoSounds.
			audio.clip = pianoSounds[Random.Range(0,pianoSounds.Length)];
			StartCoroutine(PlayMeLater());
			StartCoroutine(Check ());
		}
	}
	IEnumerator PlayMeLater () {        //This function is called when the button is pressed
		
		yield return new WaitForSeconds(1);
		audio.Play();
	}
	
	IEnumerator Check () {        //This function is called when the button is pressed
		// Flags change a frame later so Respons104 does not also play on this click.
		yield return null;
		iHavePLayed3 = true;
		Respons102.iHavePLayed2 = false;
	}
	
}
