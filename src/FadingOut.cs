/*
 * Starts at full volume and, once SpawnAudioWhenNear.playerNear is set, fades cruise2b out over 99
 * steps of 0.25 s, about 25 s, then mutes it.
 */
using UnityEngine;

public class FadingOut : MonoBehaviour
{
	public GameObject cruise2b;
	public bool playing;

	public virtual void Start()
	{
		this.audio.volume = 1f;
	}

	public virtual void Update()
	{
		if (SpawnAudioWhenNear.playerNear)
		{
			if (!playing)
			{
				StartCoroutine(FadeOutSound());
				playing = true;
			}
		}
	}

	public virtual System.Collections.IEnumerator FadeOutSound()
	{
		if (cruise2b)
		{
			var i = 99;
			while (i > 0)
			{
				cruise2b.audio.volume = i * 0.01f;
				yield return new WaitForSeconds(0.25f);
				i--;
			}

			cruise2b.audio.volume = 0f;
		}
	}
}
