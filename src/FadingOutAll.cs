/*
 * Once SpawnAudioWhenNear.shutUsDown is set, fades cruiseAudio from 0.99 to silence in 0.1 s
 * steps, about ten seconds; playing keeps the fade from restarting.
 */
using UnityEngine;

public class FadingOutAll : MonoBehaviour
{
	public GameObject cruiseAudio;
	public bool playing;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (SpawnAudioWhenNear.shutUsDown)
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
		if (cruiseAudio)
		{
			var i = 99;
			while (i > 0)
			{
				cruiseAudio.audio.volume = i * 0.01f;
				yield return new WaitForSeconds(0.1f);
				i--;
			}

			cruiseAudio.audio.volume = 0f;
		}
	}
}
