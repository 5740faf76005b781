/*
 * Plays once when NewSpinnerB2.imReady2 is set, then stops and destroys itself when
 * NewSpinnerB1.imReady1 is set.
 */
using System;

using UnityEngine;

public class Gebouwtjes : MonoBehaviour
{
	public bool playing;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (NewSpinnerB2.imReady2 && !playing)
		{
			this.audio.Play();
			playing = true;
		}

		if (NewSpinnerB1.imReady1)
		{
			this.audio.Stop();
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}
}
