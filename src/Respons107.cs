/*
 * Plays a random piano clip one second after a Fire1 press, but only once Respons106 holds the
 * turn and NewSpinnerB.imReady is false; this script then takes the turn over.
 */
using System;
using UnityEngine;
using System.Collections;

public class Respons107 : MonoBehaviour {

	public AudioClip[] pianoSounds;

	[NonSerialized]
	public static bool iHavePLayed7 = false;

	// Use this for initialization
	void Start () {
		// The static flag keeps its value between scene loads, so it is cleared on each start.
		iHavePLayed7 = false;
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetButtonDown("Fire1"))
		{
			if(Respons106.iHavePLayed6 == true && NewSpinnerB.imReady == false)
			{
				audio.clip = pianoSounds[UnityEngine.Random.Range( 0, pianoSounds.Length )];
				StartCoroutine(PlayMeLater());
				StartCoroutine(Check());
			}
		}
	}
	
	IEnumerator PlayMeLater()
	{		
		yield return new WaitForSeconds(1);
		audio.Play();
	}
	
	IEnumerator Check()
	{
		// The one-frame wait stops a later script from acting on the same press.
		yield return null;
		iHavePLayed7 = true;
		Respons106.iHavePLayed6 = false;
	}
}
