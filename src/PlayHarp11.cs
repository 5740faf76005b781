/*
 * On a Fire1 press during its turn, held by PlayHarp10's flag, picks a random clip from the array
 * chosen by Counting.counter, plays it a second later, then takes the turn by raising its own flag
 * and clearing PlayHarp10's.
 */
using UnityEngine;
using System.Collections;

public class PlayHarp11 : MonoBehaviour {
	public  AudioClip[] pianoSounds;
	public  AudioClip[] extraSounds;
	public static bool 	iHavePLayed11;
	
	void Start () {
		iHavePLayed11 = false;
	}
	
	void Update () {
		if (Input.GetButtonDown("Fire1") && PlayHarp10.iHavePLayed10 && Counting.counter < 70){
			audio.clip = pianoSounds[Random.Range(0,pianoSounds.Length)];
			StartCoroutine(PlayMeLater());
			StartCoroutine(Check ());
		}
		if (Input.GetButtonDown("Fire1") && PlayHarp10.iHavePLayed10 && Counting.counter > 70){
			audio.clip = extraSounds[Random.Range(0,extraSounds.Length)];
			StartCoroutine(PlayMeLater());
			StartCoroutine(Check ());
		}

		}
	IEnumerator PlayMeLater () {        //This function is called when the button is pressed
		
		yield return new WaitForSeconds(1);
		audio.Play();
	}
	
	IEnumerator Check () {        //This function is called when the button is pressed
		// Waiting one frame keeps a later script from seeing the new flag while this same press
		// still reads as down.
		yield return null;
		iHavePLayed11 = true;
		PlayHarp10.iHavePLayed10 = false;
	}
	
}
