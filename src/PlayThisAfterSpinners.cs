/*
 * Starts its audio once when NewSpinnerB2.imReady2 turns true, and stops and destroys itself
 * whenever NewSpinnerB1.imOn1 holds.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayThisAfterSpinners : MonoBehaviour
{
	public bool playing;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (NewSpinnerB2.imReady2)
		{
			if (!playing)
			{
				audio.Play();
				playing = true;
			}
		}
		if (NewSpinnerB1.imOn1)
		{
			audio.Stop();
			Destroy(gameObject);
		}
	}
}
