using UnityEngine;
using System.Collections;

public class Respons104: MonoBehaviour {
	public  AudioClip[] pianoSounds;
	public static bool 	iHavePLayed4;
	
	void Start () {
		iHavePLayed4 = false;
	}
	
	void Update () {
		
		if (Input.GetButtonDown("Fire1") && Respons103.iHavePLayed3 == true && NewSpinnerB.imReady == false){
			// An empty pianoSounds array fails here.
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
		// Deferred one frame so Respons105 waits for the next click; this also clears Respons103's
		// turn.
		yield return null;
		iHavePLayed4 = true;
		Respons103.iHavePLayed3 = false;
	}
	
}
