/*
 * Starts silent and, once SpawnAudioWhenNear.playerNear is set, plays the track and fades
 * welkeZone in over 98 steps of 0.1 s, then sets full volume.
 */
using UnityEngine;

public class FadingIn : MonoBehaviour
{
	public GameObject welkeZone;
	public bool playing;

	public virtual void Start()
	{
		this.audio.volume = 0f;
	}

	public virtual void Update()
	{
		if (SpawnAudioWhenNear.playerNear)
		{
			if (!playing)
			{
				StartCoroutine(FadeInSound());
				this.audio.Play();
				playing = true;
			}
		}
	}

	public virtual System.Collections.IEnumerator FadeInSound()
	{
		if (welkeZone)
		{
			var i = 1;
			while (i < 99)
			{
				welkeZone.audio.volume = i * 0.01f;
				yield return new WaitForSeconds(0.1f);
				i++;
			}

			welkeZone.audio.volume = 1f;
		}
	}
}
