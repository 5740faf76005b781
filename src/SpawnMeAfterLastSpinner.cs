/*
 * Instantiates hitteZone once at this transform when NewSpinnerB2.imReady2 becomes true; done
 * blocks repeats.
 */
using System;

using UnityEngine;

public class SpawnMeAfterLastSpinner : MonoBehaviour
{
	public GameObject hitteZone;
	public bool done;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (NewSpinnerB2.imReady2 && (!done))
		{
			UnityEngine.Object.Instantiate(hitteZone, transform.position, transform.rotation);
			done = true;
		}
	}
}
