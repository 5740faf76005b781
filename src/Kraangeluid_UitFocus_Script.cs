/*
 * Lowers the background crane sound while Fire1 is held and restores it on release, whichever
 * source is nearest.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Kraangeluid_UitFocus_Script : MonoBehaviour
{
	public GameObject kraanGeluidUitFocus;

	public float volumeAudio = 1f;

	public virtual void Start()
	{
		kraanGeluidUitFocus.audio.volume = volumeAudio;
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
	/// The 4 s delay is twice the focus delay, and the fade stops at 0.1 rather than at silence.
	/// </summary>
	public virtual IEnumerator FadeOutSound()
	{
		yield return new WaitForSeconds(4);
		int i = 9;
		while (i > 0)
		{
			kraanGeluidUitFocus.audio.volume = i * 0.1f;
			yield return new WaitForSeconds(0.5f);
			print("FadingOut...");
			i--;
		}
		kraanGeluidUitFocus.audio.volume = 0.1f;
	}

	/// <summary>
	/// Begins after 1 s and ramps to 0.98 over about 2.45 s before settling at full volume.
	/// </summary>
	public virtual IEnumerator FadeInSound()
	{
		if (kraanGeluidUitFocus)
		{
			yield return new WaitForSeconds(1);
			int i = 1;
			while (i < 99)
			{
				kraanGeluidUitFocus.audio.volume = i * 0.01f;
				yield return new WaitForSeconds(0.025f);
				print("FadingIn...");
				i++;
			}
			kraanGeluidUitFocus.audio.volume = 1f;
		}
	}
}
