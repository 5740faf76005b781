/*
 * Plays music in fixed stages as static proximity flags from the LerpRoute scripts turn true. Odd
 * stages load the next track on this object's source, start it at Climax3.myAudioTime and fade in,
 * and even stages fade out. Each stage fires once: the constructor sets its bool true and the
 * stage clears it. The fades write myMusic1's volume, not this object's. Each stage stops the
 * opposite fade by name before starting its own, so two fades never overlap.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Climax1 : MonoBehaviour
{
	public bool playing;

	public bool one;

	public bool three;

	public bool five;

	public bool seven;

	public bool nine;

	public bool two;

	public bool four;

	public bool six;

	public bool eight;

	public bool ten;

	public AudioClip track1;

	public AudioClip track3;

	public AudioClip track5;

	public AudioClip track7;

	public AudioClip track9;

	public GameObject myMusic1;

	public Climax1()
	{
		one = true;
		three = true;
		five = true;
		seven = true;
		nine = true;
		two = true;
		four = true;
		six = true;
		eight = true;
		ten = true;
	}

	public virtual void Start()
	{
		audio.volume = 0;
	}

	/// <summary>
	/// Stages are tested in this order every frame, so when two flags hold in one frame the later
	/// stage wins; for example, a fade-out started for nearMe24 is stopped at once if nearMe30 is
	/// also true.
	/// </summary>
	public virtual void Update()
	{
		if (LerpRoute16.nearMe16)
		{
			if (one)
			{
				if (!playing)
				{
					audio.clip = track1;
					audio.Play();
					// The position is set after Play so the track continues from the time Climax3
					// keeps rather than from its start.
					audio.time = Climax3.myAudioTime;
					StartCoroutine("FadeInSound");
					playing = true;
					one = false;
				}
			}
		}
		if (LerpRoute24.nearMe24)
		{
			if (two)
			{
				StopCoroutine("FadeInSound");
				StartCoroutine("FadeOutSound");
				two = false;
			}
		}
		if (LerpRoute30.nearMe30)
		{
			if (three)
			{
				StopCoroutine("FadeOutSound");
				audio.clip = track3;
				audio.Play();
				audio.time = Climax3.myAudioTime;
				StartCoroutine("FadeInSound");
				three = false;
			}
		}
		if (LerpRoute35.nearMe35)
		{
			if (four)
			{
				StopCoroutine("FadeInSound");
				StartCoroutine("FadeOutSound");
				four = false;
			}
		}
		if (LerpRoute40.nearMe40)
		{
			if (five)
			{
				StopCoroutine("FadeOutSound");
				audio.clip = track5;
				audio.Play();
				audio.time = Climax3.myAudioTime;
				StartCoroutine("FadeInSound");
				five = false;
			}
		}
		if (LerpRoute46.nearMe46)
		{
			if (six)
			{
				StopCoroutine("FadeInSound");
				StartCoroutine("FadeOutSound");
				six = false;
			}
		}
		if (LerpRoute51.nearMe51)
		{
			if (seven)
			{
				StopCoroutine("FadeOutSound");
				audio.clip = track7;
				audio.Play();
				audio.time = Climax3.myAudioTime;
				StartCoroutine("FadeInSound");
				seven = false;
			}
		}
		if (LerpRoute56.nearMe56)
		{
			if (eight)
			{
				StopCoroutine("FadeInSound");
				StartCoroutine("FadeOutSound");
				eight = false;
			}
		}
		if (LerpRoute64.nearMe64)
		{
			if (nine)
			{
				StopCoroutine("FadeOutSound");
				audio.clip = track9;
				audio.Play();
				audio.time = Climax3.myAudioTime;
				StartCoroutine("FadeInSound");
				nine = false;
			}
		}
		// The last stage keys on height instead of a route flag.
		if (Raycasting.myHight > 15000)
		{
			if (ten)
			{
				StopCoroutine("FadeInSound");
				StartCoroutine("FadeOutSound");
				ten = false;
			}
		}
	}

	/// <summary>
	/// Steps from 0.99 down to 0.01 in 99 waits of at least 0.015 s, about 1.5 s, then sets 0;
	/// without myMusic1 it ends at once.
	/// </summary>
	public virtual IEnumerator FadeOutSound()
	{
		if (myMusic1)
		{
			int i = 99;
			while (i > 0)
			{
				myMusic1.audio.volume = i * 0.01f;
				yield return new WaitForSeconds(0.015f);
				i--;
			}
			myMusic1.audio.volume = 0;
		}
	}

	public virtual IEnumerator FadeInSound()
	{
		if (myMusic1)
		{
			int i = 1;
			while (i < 99)
			{
				myMusic1.audio.volume = i * 0.01f;
				yield return new WaitForSeconds(0.015f);
				i++;
			}
			myMusic1.audio.volume = 1;
		}
	}
}
