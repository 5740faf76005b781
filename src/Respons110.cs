/*
 * Waits for Respons109 to hold the turn and for NewSpinnerB.imReady to be false, then on Fire1
 * picks a random clip, plays it after one second and claims the turn.
 */
using System;
using UnityEngine;
using System.Collections;

public class Respons110 : MonoBehaviour {

	public AudioClip[] pianoSounds;

	[NonSerialized]
	public static bool iHavePLayed10 = false;

	// Use this for initialization
	void Start () {
		iHavePLayed10 = false;
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetButtonDown("Fire1"))
			{
				if(Respons109.iHavePLayed9 == true && NewSpinnerB.imReady == false)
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
		// Setting this flag and clearing Respons109's next frame leaves exactly one flag set, so
		// only one script can answer the next press.
		yield return null;
		iHavePLayed10 = true;
		Respons109.iHavePLayed9 = false;
	}
}
