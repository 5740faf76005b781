/*
 * Fades mijnGeluid down while Fire1 is held and back up on release. Because each branch stops the
 * opposite coroutine first, a release inside the 2 s delay cancels the fade-out before the volume
 * changes.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class GeluidUitfaden_Script : MonoBehaviour
{
	public GameObject mijnGeluid;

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

	public virtual IEnumerator FadeOutSound()
	{
		yield return new WaitForSeconds(2);
		int i = 9;
		while (i > 0)
		{
			mijnGeluid.audio.volume = i * 0.1f;
			yield return new WaitForSeconds(0.5f);
			print("FadingOut...");
			i--;
		}
		mijnGeluid.audio.volume = 0;
	}

	/// <summary>
	/// Ramps to 0.98 over about 2.45 s, then settles at 0.8 as the resting level.
	/// </summary>
	public virtual IEnumerator FadeInSound()
	{
		if (mijnGeluid)
		{
			yield return new WaitForSeconds(2);
			int i = 1;
			while (i < 99)
			{
				mijnGeluid.audio.volume = i * 0.01f;
				yield return new WaitForSeconds(0.025f);
				print("FadingIn...");
				i++;
			}
			mijnGeluid.audio.volume = 0.8f;
		}
	}
}
