/*
 * Cuts emission once NewSpinnerB.imOn is set and destroys the object ten seconds later.
 */
using System;

using UnityEngine;

public class EmitUntillFirstSpinner : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (NewSpinnerB.imOn)
		{
			particleEmitter.maxEmission = 0;
			// A new wait starts each frame imOn holds; the first to finish destroys the object.
			StartCoroutine(StopAndKillMe());
		}
	}

	public virtual System.Collections.IEnumerator StopAndKillMe()
	{
		yield return new WaitForSeconds(10f);
		particleEmitter.emit = false;
		UnityEngine.Object.Destroy(this.gameObject);
	}
}
