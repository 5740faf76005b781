/*
 * Brings up the record player focus sound while Fire1 is held, only when GetDistanceScript found
 * it nearest at the press.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Platenspeler_Focus_Script : MonoBehaviour
{
	public GameObject platenSpelerFocus;

	/// <summary>
	/// No initializer, so the source stays silent at start unless the inspector sets a value.
	/// </summary>
	public float volumeAudio;

	public bool dichtstbij;

	public virtual void Start()
	{
		platenSpelerFocus.audio.volume = volumeAudio;
	}

	public virtual void Update()
	{
		// The source nearest at the press keeps the focus until the release.
		if (Input.GetButtonDown("Fire1"))
			WieIsHetDichtstBij();
		// Refreshing the flag first means this frame's press is judged by the current nearest
		// source.
		if (dichtstbij)
		{
			if (Input.GetButtonDown("Fire1"))
			{
				StopCoroutine("FadeOutSound");
				StartCoroutine("FadeInSound");
			}
			if (Input.GetButtonUp("Fire1"))
			{
				StopCoroutine("FadeInSound");
				StartCoroutine("FadeOutSound");
			}
		}
	}

	/// <summary>
	/// Holds 2 s, then lowers from 0.9 by 0.1 every 0.5 s and finishes at 0, roughly 6.5 s.
	/// </summary>
	public virtual IEnumerator FadeOutSound()
	{
		yield return new WaitForSeconds(2);
		int i = 9;
		while (i > 0)
		{
			platenSpelerFocus.audio.volume = i * 0.1f;
			yield return new WaitForSeconds(0.5f);
			print("FadingOut...");
			i--;
		}
		platenSpelerFocus.audio.volume = 0;
	}

	/// <summary>
	/// Holds 2 s, then rises from 0.01 to 0.98 every 0.025 s and finishes at full volume.
	/// </summary>
	public virtual IEnumerator FadeInSound()
	{
		if (platenSpelerFocus)
		{
			yield return new WaitForSeconds(2);
			int i = 1;
			while (i < 99)
			{
				platenSpelerFocus.audio.volume = i * 0.01f;
				yield return new WaitForSeconds(0.025f);
				print("FadingIn...");
				i++;
			}
			platenSpelerFocus.audio.volume = 1f;
		}
	}

	public virtual void WieIsHetDichtstBij()
	{
		if (GetDistanceScript.platenSpeler == true)
		{
			dichtstbij = true;
		}
		else
		{
			dichtstbij = false;
		}
	}
}
