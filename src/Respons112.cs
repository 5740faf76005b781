/*
 * Once Respons111 holds the turn and NewSpinnerB.imReady is false, a Fire1 press plays a random
 * clip after a one-second delay, and this script takes the turn.
 */
using System;
using UnityEngine;
using System.Collections;

public class Respons112 : MonoBehaviour {

	public AudioClip[] pianoSounds;

	[NonSerialized]
	public static bool iHavePLayed12 = false;

	// Use this for initialization
	void Start () {
		iHavePLayed12 = false;
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetButtonDown("Fire1"))
		{
			if(Respons111.iHavePLayed11 == true && NewSpinnerB.imReady == false)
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
		// Play and the flag change run on their own coroutines: the flags move next frame, while
		// the sound starts after one second.
		yield return null;
		iHavePLayed12 = true;
		Respons111.iHavePLayed11 = false;
	}
}
