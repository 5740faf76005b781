/*
 * Starts the master track once at LerpRoute14 and publishes its playback time each frame in
 * myAudioTime, which the layered tracks seek to.
 */
using System;

using UnityEngine;

public class Climax3 : MonoBehaviour
{
	[System.NonSerialized]
	public static float myAudioTime;
	public bool playing;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		myAudioTime = this.audio.time;
		if (LerpRoute14.nearMe14 && !playing)
		{
			this.audio.Play();
			playing = true;
		}
	}
}
