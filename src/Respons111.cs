/*
 * On a Fire1 press following Respons110's turn, with NewSpinnerB.imReady false, picks a random
 * clip to play one second later and shifts the turn flag from Respons110 to here.
 */
using System;
using UnityEngine;
using System.Collections;

public class Respons111 : MonoBehaviour {

	public AudioClip[] pianoSounds;

	[NonSerialized]
	public static bool iHavePLayed11 = false;

	// Use this for initialization
	void Start () {
		iHavePLayed11 = false;
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetButtonDown("Fire1"))
			{
				if(Respons110.iHavePLayed10 == true && NewSpinnerB.imReady == false)
				{
					// pianoSounds needs at least one clip, since an empty array makes index 0
					// invalid.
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
		iHavePLayed11 = true;
		Respons110.iHavePLayed10 = false;
	}
}
