/*
 * Writes the player's distance to the shared static thedist every frame, and the first time it
 * drops below 25, starts its own track at Balzaal1's position and fades it in.
 */
using System;

using UnityEngine;

public class Balzaal2 : MonoBehaviour
{
	public Transform player;
	public float afstand;
	[System.NonSerialized]
	public static float thedist = 100;
	public bool playing;
	public GameObject balZaal2;

	public virtual void Start()
	{
		// The static outlives the object, so it is set back to a far value here.
		thedist = 100;
	}

	public virtual void Update()
	{
		thedist = Vector3.Distance(player.position, transform.position);
		afstand = thedist;
		if (!(thedist >= 25) && !playing)
		{
			this.audio.Play();
			this.audio.time = Balzaal1.myAudioTime2;
			StartCoroutine(FadeInSound());
			playing = true;
		}
	}

	public virtual System.Collections.IEnumerator FadeInSound()
	{
		if (balZaal2)
		{
			// Volume rises 0.01 every 0.1 s for 98 steps, about ten seconds, then is set to full.
			var i = 1;
			while (i < 99)
			{
				balZaal2.audio.volume = i * 0.01f;
				yield return new WaitForSeconds(0.1f);
				i++;
			}

			balZaal2.audio.volume = 1f;
		}
	}
}
