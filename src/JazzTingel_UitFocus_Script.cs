/*
 * Lowers the background version of the sound while Fire1 is held and restores it on release, on
 * every press whichever source is nearest.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class JazzTingel_UitFocus_Script : MonoBehaviour
{
	public GameObject deUitfocusJazzTingel;

	public float volumeAudio = 1f;

	public bool dichtstbij;

	public virtual void Start()
	{
		deUitfocusJazzTingel.audio.volume = volumeAudio;
	}

	public virtual void Update()
	{
		if (Input.GetButtonDown("Fire1"))
		{
			StopCoroutine("FadeInSound");
			StartCoroutine("FadeOutSound");
		}
		if (Input.GetButtonUp("Fire1"))
		{
			StopCoroutine("FadeOutSound");
			StartCoroutine("FadeInSound");
		}
	}

	/// <summary>
	/// Waits 4 s, twice the focus scripts' delay, then steps from 0.9 to 0.1 every 0.5 s and stays
	/// at 0.1.
	/// </summary>
	public virtual IEnumerator FadeOutSound()
	{
		yield return new WaitForSeconds(4);
		int i = 9;
		while (i > 0)
		{
			deUitfocusJazzTingel.audio.volume = i * 0.1f;
			yield return new WaitForSeconds(0.5f);
			print("FadingOut...");
			i--;
		}
		deUitfocusJazzTingel.audio.volume = 0.1f;
	}

	/// <summary>
	/// Starts after only 1 s and ramps over about 2.45 s before settling at full volume.
	/// </summary>
	public virtual IEnumerator FadeInSound()
	{
		if (deUitfocusJazzTingel)
		{
			yield return new WaitForSeconds(1);
			int i = 1;
			while (i < 99)
			{
				deUitfocusJazzTingel.audio.volume = i * 0.01f;
				yield return new WaitForSeconds(0.025f);
				print("FadingIn...");
				i++;
			}
			deUitfocusJazzTingel.audio.volume = 1f;
		}
	}
}
