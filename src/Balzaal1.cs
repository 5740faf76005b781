/*
 * Plays an ambience track once NewSpinnerB.imReady is set, then fades balZaal1 out once Balzaal2
 * reports the player closer than 25 units, and destroys this object once fading has begun and its
 * own volume reaches zero.
 */
using System;

using UnityEngine;

public class Balzaal1 : MonoBehaviour
{
	[System.NonSerialized]
	public static float myAudioTime2;
	public bool playing;
	public bool start;
	public GameObject balZaal1;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (NewSpinnerB.imReady && !start)
		{
			this.audio.Play();
			start = true;
		}

		if (this.audio.volume == 0 && playing)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}

		if (!(Balzaal2.thedist >= 25))
		{
			if (!playing)
			{
				StartCoroutine(FadeOutSound());
				playing = true;
			}
		}

		// Balzaal2 seeks its track to this time so both play in step.
		myAudioTime2 = this.audio.time;
	}

	public virtual System.Collections.IEnumerator FadeOutSound()
	{
		if (balZaal1)
		{
			var i = 99;
			while (i > 0)
			{
				balZaal1.audio.volume = i * 0.01f;
				yield return new WaitForSeconds(0.1f);
				i--;
			}

			balZaal1.audio.volume = 0f;
		}
	}
}
