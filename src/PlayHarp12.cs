/*
 * Next harp link after PlayHarp11: a Fire1 press in its turn plays a random clip, after one
 * second, from pianoSounds below counter 70 or extraSounds above it, then hands the turn on.
 */
using UnityEngine;
using System.Collections;

public class PlayHarp12: MonoBehaviour {
	public  AudioClip[] pianoSounds;
	public  AudioClip[] extraSounds; 
	public static bool 	iHavePLayed12;
	
	void Start () {
		iHavePLayed12 = false;
	}
	
	void Update () {
		if (Input.GetButtonDown("Fire1") && PlayHarp11.iHavePLayed11 && Counting.counter < 70){
			audio.clip = pianoSounds[Random.Range(0,pianoSounds.Length)];
			StartCoroutine(PlayMeLater());
			StartCoroutine(Check ());
		}
		// At exactly 70 neither branch runs, so the turn stays with PlayHarp11; an empty array
		// would make the index throw.
		if (Input.GetButtonDown("Fire1") && PlayHarp11.iHavePLayed11 && Counting.counter > 70){
			audio.clip = extraSounds[Random.Range(0,extraSounds.Length)];
			StartCoroutine(PlayMeLater());
			print("Play 12");
			StartCoroutine(Check ());
		}
	}
	IEnumerator PlayMeLater () {        //This function is called when the button is pressed
		
		yield return new WaitForSeconds(1);
		audio.Play();
	}

	IEnumerator Check () {        //This function is called when the button is pressed
		yield return null;
		iHavePLayed12 = true;
		PlayHarp11.iHavePLayed11 = false;
	}
	
}
