/*
 * Continues the turn chain: after Respons108's flag is set, a Fire1 press (with
 * NewSpinnerB.imReady false) plays a random clip after one second, then passes the turn here.
 */
using System;
using UnityEngine;
using System.Collections;

public class Respons109 : MonoBehaviour {

	public AudioClip[] pianoSounds;

	[NonSerialized]
	public static bool iHavePLayed9 = false;

	// Use this for initialization
	void Start () {
		iHavePLayed9 = false;
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetButtonDown("Fire1"))
		{
			if(Respons108.iHavePLayed8 == true && NewSpinnerB.imReady == false)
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
		// Flags change a frame after the press, so one press advances the chain by only one step.
		yield return null;
		iHavePLayed9 = true;
		Respons108.iHavePLayed8 = false;
	}
}
