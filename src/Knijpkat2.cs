/*
 * Controls a spinning sound object that the player can enlarge once more than 45 trees are
 * counted. Each Fire1 press within 5 units grows it and raises the pitch. After 5 s without a
 * press it shrinks back toward scale 1. The x scale, shared through static myScale, sets the
 * volume band, pitch and minDistance.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Knijpkat2 : MonoBehaviour
{
	public float pitch;

	public float amplitude;

	public float amount = 0.1f;

	public Vector3 scaleAmount;

	public float timer;

	public int dist;

	public Transform playerDist;

	public bool noMoreTrees;

	public bool scaleUp;

	[NonSerialized]
	public static bool noMore;

	[NonSerialized]
	public static float myScale;

	public virtual void Start()
	{
		audio.volume = 0;
		renderer.enabled = false;
		if (!scaleUp)
		{
			if (!(myScale <= 1))
			{
				transform.localScale = transform.localScale + new Vector3(Time.deltaTime * -2, Time.deltaTime * -2, 0);
			}
		}
	}

	public virtual void Update()
	{
		if (CountingTrees.counter > 45)
		{
			noMoreTrees = true;
		}
		Timer();
		dist = (int)Vector3.Distance(playerDist.position, transform.position);
		transform.Rotate(0, 0, Time.deltaTime * 180);
		scaleAmount = transform.localScale;
		myScale = scaleAmount.x;
		if (!(myScale >= 1.1f))
		{
			if (noMoreTrees)
			{
				audio.volume = 0.5f;
			}
		}
		// At exactly 1.1, or from 2 upward, neither branch runs and the volume keeps its last
		// value.
		if (!(myScale <= 1.1f))
		{
			if (!(myScale >= 2))
			{
				audio.volume = 1f;
			}
		}
		if (Input.GetButtonDown("Fire1") && dist < 5 && noMoreTrees)
		{
			timer = 0;
			amount += 0.05f;
			// At 60 fps one press adds 12/60 = 0.2 to the x and y scale.
			transform.localScale = transform.localScale + new Vector3(Time.deltaTime * 12, Time.deltaTime * 12, 0);
		}
		if (!scaleUp)
		{
			// Once the 5 s window ends, a grown amount snaps to the scale, so the pitch follows
			// the shrinking object.
			if (!(amount <= 0.11f))
			{
				amount = myScale;
			}
		}
		if (!scaleUp)
		{
			if (!(myScale <= 1))
			{
				transform.localScale = transform.localScale + new Vector3(Time.deltaTime * -1.5f, Time.deltaTime * -1.5f, 0);
			}
		}
		pitch = amount;
		audio.minDistance = myScale;
		audio.pitch = pitch;
	}

	/// <summary>
	/// timer counts seconds since the last qualifying press, and scaleUp holds off the shrink for
	/// the first 5 s.
	/// </summary>
	public virtual void Timer()
	{
		timer += Time.deltaTime * 1f;
		if (!(timer <= 5))
		{
			scaleUp = false;
		}
		else
		{
			scaleUp = true;
		}
	}

	public virtual IEnumerator ShutMeDown()
	{
		yield return new WaitForSeconds(2);
		audio.volume = audio.volume - 0.001f;
		yield return new WaitForSeconds(16);
		noMore = true;
		audio.volume = 0;
		if (audio.volume == 0)
		{
			yield return new WaitForSeconds(30);
			Destroy(gameObject);
		}
	}
}
