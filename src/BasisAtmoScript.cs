/*
 * Once CountingTrees.counter passes 15, lowers volume by 0.01 per frame and destroys the object
 * below 0.01, so about 100 frames from full volume.
 */
using System;

using UnityEngine;

public class BasisAtmoScript : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (!(CountingTrees.counter <= 15))
		{
			this.audio.volume = this.audio.volume - 0.01f;
			if (!(this.audio.volume >= 0.01f))
			{
				UnityEngine.Object.Destroy(this.gameObject);
			}
		}
	}
}
