/*
 * Plays a track tied to CountingTrees.counter. Past 32 it starts and fades in, past 44 it fades
 * out, and once its volume reads 0 after that point the object destroys itself. four and five let
 * each fade start only once.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class PlayMeInForrest : MonoBehaviour
{
	public GameObject playMyAudio;

	public bool four;

	public bool five;

	public PlayMeInForrest()
	{
		four = true;
		five = true;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// This check runs before the fade-out starts, so a volume already at 0 when the counter
		// passes 44 removes the object without a fade.
		if (CountingTrees.counter > 44)
		{
			if (audio.volume == 0)
			{
				Destroy(gameObject);
			}
		}
		if (CountingTrees.counter > 32)
		{
			if (four)
			{
				StopCoroutine("FadeOutSound");
				audio.Play();
				StartCoroutine("FadeInSound");
				four = false;
			}
		}
		if (CountingTrees.counter > 44)
		{
			if (five)
			{
				StopCoroutine("FadeInSound");
				StartCoroutine("FadeOutSound");
				five = false;
			}
		}
	}

	public virtual IEnumerator FadeOutSound()
	{
		if (playMyAudio)
		{
			int i = 99;
			while (i > 0)
			{
				playMyAudio.audio.volume = i * 0.01f;
				yield return new WaitForSeconds(0.015f);
				i--;
			}
			playMyAudio.audio.volume = 0;
		}
	}

	public virtual IEnumerator FadeInSound()
	{
		if (playMyAudio)
		{
			int i = 1;
			while (i < 99)
			{
				playMyAudio.audio.volume = i * 0.01f;
				yield return new WaitForSeconds(0.015f);
				i++;
			}
			playMyAudio.audio.volume = 1;
		}
	}
}
