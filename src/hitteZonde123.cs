/*
 * Starts this object's audio once, the first frame NewSpinnerB1.imReady1 is true.
 */
using System;
using UnityEngine;

[Serializable]
public class hitteZonde123 : MonoBehaviour
{
	public bool playing;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (NewSpinnerB1.imReady1)
		{
			if (!playing)
			{
				audio.Play();
				playing = true;
			}
		}
	}
}
