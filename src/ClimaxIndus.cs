/*
 * Adds one more layer in time with Climax3: at LerpRoute55 it plays track7 from
 * Climax3.myAudioTime and fades myMusic1 in, and at LerpRoute75 it fades it out. The seven and
 * eight flags, true from the constructor, let each step fire at most once, and each step stops the
 * other fade by name first.
 */
using UnityEngine;

public class ClimaxIndus : MonoBehaviour
{
	public bool seven;
	public bool eight;
	public AudioClip track7;
	public GameObject myMusic1;

	public ClimaxIndus()
	{
		seven = true;
		eight = true;
	}

	public virtual void Start()
	{
		this.audio.volume = 0f;
	}

	public virtual void Update()
	{
		if (LerpRoute55.nearMe55 && seven)
		{
			StopCoroutine("FadeOutSound");
			this.audio.clip = track7;
			this.audio.Play();
			this.audio.time = Climax3.myAudioTime;
			StartCoroutine("FadeInSound");
			seven = false;
		}
		
		if (LerpRoute75.nearMe75 && eight)
		{
			StopCoroutine("FadeInSound");
			StartCoroutine("FadeOutSound");
			eight = false;
		}
	}

	public virtual System.Collections.IEnumerator FadeOutSound()
	{
		if (myMusic1)
		{
			var i = 99;
			while (i > 0)
			{
				myMusic1.audio.volume = i * 0.01f;
				yield return new WaitForSeconds(0.015f);
				i--;
			}

			myMusic1.audio.volume = 0f;
		}
	}

	public virtual System.Collections.IEnumerator FadeInSound()
	{
		if (myMusic1)
		{
			var i = 1;
			while (i < 99)
			{
				myMusic1.audio.volume = i * 0.01f;
				yield return new WaitForSeconds(0.015f);
				i++;
			}

			myMusic1.audio.volume = 1f;
		}
	}
}
