/*
 * Layers extra music over the Climax3 track as the player passes route points. Even-numbered steps
 * swap in a clip, seek it to Climax3.myAudioTime so it stays in time, and fade myMusic2 in;
 * odd-numbered steps fade it out again. Each step has its own flag, set true in the constructor
 * and cleared when the step fires, so every step runs at most once. Fades are started by name so
 * the opposite fade can be stopped with StopCoroutine first, keeping two loops from writing the
 * volume at once.
 */
using UnityEngine;

public class Climax2 : MonoBehaviour
{
	public bool playing;
	public bool two;
	public bool four;
	public bool six;
	public bool eight;
	public bool ten;
	public bool one;
	public bool three;
	public bool five;
	public bool seven;
	public bool nine;
	public AudioClip track2;
	public AudioClip track4;
	public AudioClip track6;
	public AudioClip track8;
	public AudioClip track10;
	public GameObject myMusic2;

	public Climax2()
	{
		two = true;
		four = true;
		six = true;
		eight = true;
		ten = true;
		one = true;
		three = true;
		five = true;
		seven = true;
		nine = true;
	}

	public virtual void Start()
	{
		// Starts silent, so the first Play is only heard through FadeInSound.
		this.audio.volume = 0f;
	}

	public virtual void Update()
	{
		// playing gates only this first step; the later steps rely on their own flags alone.
		if (LerpRoute24.nearMe24 && (two && !playing))
		{
			this.audio.clip = track2;
			this.audio.Play();
			this.audio.time = Climax3.myAudioTime;
			StartCoroutine("FadeInSound");
			playing = true;
			two = false;
		}
		
		if (LerpRoute30.nearMe30 && three)
		{
			StopCoroutine("FadeInSound");
			StartCoroutine("FadeOutSound");
			three = false;
		}
		
		if (LerpRoute35.nearMe35 && four)
		{
			StopCoroutine("FadeOutSound");
			this.audio.clip = track4;
			this.audio.Play();
			this.audio.time = Climax3.myAudioTime;
			StartCoroutine("FadeInSound");
			four = false;
		}
		
		if (LerpRoute40.nearMe40 && five)
		{
			StopCoroutine("FadeInSound");
			StartCoroutine("FadeOutSound");
			five = false;
		}
		
		if (LerpRoute46.nearMe46 && six)
		{
			StopCoroutine("FadeOutSound");
			this.audio.clip = track6;
			this.audio.Play();
			this.audio.time = Climax3.myAudioTime;
			StartCoroutine("FadeInSound");
			six = false;
		}
		
		if (LerpRoute51.nearMe51 && seven)
		{
			StopCoroutine("FadeInSound");
			StartCoroutine("FadeOutSound");
			seven = false;
		}
		
		if (LerpRoute56.nearMe56 && eight)
		{
			StopCoroutine("FadeOutSound");
			this.audio.clip = track8;
			this.audio.Play();
			this.audio.time = Climax3.myAudioTime;
			StartCoroutine("FadeInSound");
			eight = false;
		}
		
		if (LerpRoute64.nearMe64 && nine)
		{
			StopCoroutine("FadeInSound");
			StartCoroutine("FadeOutSound");
			nine = false;
		}

		// The last step is triggered by height rather than by a route point, and turns looping off
		// so track10 plays through once.
		if (!(Raycasting.myHight <= 15000) && ten)
		{
			StopCoroutine("FadeOutSound");
			this.audio.clip = track10;
			this.audio.Play();
			this.audio.loop = false;
			this.audio.time = Climax3.myAudioTime;
			StartCoroutine("FadeInSound");
			ten = false;
		}
	}

	/// <summary>
	/// Steps volume from 0.99 down to 0.01, waiting 0.015 s each time, at least about 1.5 s in all,
	/// then sets it to 0.
	/// </summary>
	public virtual System.Collections.IEnumerator FadeOutSound()
	{
		if (myMusic2)
		{
			var i = 99;
			while (i > 0)
			{
				myMusic2.audio.volume = i * 0.01f;
				yield return new WaitForSeconds(0.015f);
				i--;
			}

			myMusic2.audio.volume = 0f;
		}
	}

	/// <summary>
	/// Mirror of FadeOutSound: 0.01 up to 0.98 in 98 waits of 0.015 s, then full volume.
	/// </summary>
	public virtual System.Collections.IEnumerator FadeInSound()
	{
		if (myMusic2)
		{
			var i = 1;
			while (i < 99)
			{
				myMusic2.audio.volume = i * 0.01f;
				yield return new WaitForSeconds(0.015f);
				i++;
			}

			myMusic2.audio.volume = 1f;
		}
	}
}
