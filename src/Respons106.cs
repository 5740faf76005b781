using UnityEngine;
using System.Collections;

public class Respons106: MonoBehaviour {
	public  AudioClip[] pianoSounds;
	public static bool 	iHavePLayed6;
	
	void Start () {
		iHavePLayed6 = false;
	}
	
	void Update () {
		
		if (Input.GetButtonDown("Fire1") && Respons105.iHavePLayed5 == true && NewSpinnerB.imReady == false){
			// The int Random.Range never returns pianoSounds.Length, so the index stays in range.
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
		// Clears Respons105's turn one frame late, after this click's GetButtonDown has passed.
		yield return null;
		iHavePLayed6 = true;
		Respons105.iHavePLayed5 = false;
	}
}
