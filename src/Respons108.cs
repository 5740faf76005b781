/*
 * When Respons107 has set its flag and NewSpinnerB.imReady is false, a Fire1 press queues a random
 * clip for one second later and moves the turn flag to this script.
 */
using System;
using UnityEngine;
using System.Collections;

public class Respons108 : MonoBehaviour {

	public AudioClip[] pianoSounds;

	[NonSerialized]
	public static bool iHavePLayed8 = false;

	// Use this for initialization
	void Start () {
		iHavePLayed8 = false;
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetButtonDown("Fire1"))
		{
			if(Respons107.iHavePLayed7 == true && NewSpinnerB.imReady == false)
			{
				// The integer Range excludes its upper bound, so with 4 clips the index is 0 to 3.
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
		yield return null;
		iHavePLayed8 = true;
		Respons107.iHavePLayed7 = false;
	}
}
