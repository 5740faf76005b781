/*
 * The first time the player comes within 50 units, spawns cruiseAudio here and drives the shared
 * statics on a timer: playerNear after 6 s, shutUsDown after 80 s, and this object is destroyed 15
 * s after that.
 */
using System;

using UnityEngine;

public class SpawnAudioWhenNear : MonoBehaviour
{
	public float dist;
	public Transform player;
	public GameObject cruiseAudio;
	/// <summary>
	/// Read by FadingOutAll and KillMeAfter; nothing here sets it back to false.
	/// </summary>
	[System.NonSerialized]
	public static bool shutUsDown;
	/// <summary>
	/// Read by FadingIn and FadingOut to start their fades.
	/// </summary>
	[System.NonSerialized]
	public static bool playerNear;
	public bool spawned;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		dist = Vector3.Distance(player.position, transform.position);
		if (!(dist >= 50) && !spawned)
		{
			spawned = true;
			StartCoroutine(ThePlayerIsNear());
			UnityEngine.Object.Instantiate(cruiseAudio, transform.position, transform.rotation);
			StartCoroutine(KillItWhenDone());
		}
	}

	public virtual System.Collections.IEnumerator ThePlayerIsNear()
	{
		yield return new WaitForSeconds(6f);
		playerNear = true;
	}

	public virtual System.Collections.IEnumerator KillItWhenDone()
	{
		yield return new WaitForSeconds(80f);
		shutUsDown = true;
		yield return new WaitForSeconds(15f);
		UnityEngine.Object.Destroy(this.gameObject);
	}
}
