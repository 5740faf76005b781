/*
 * Destroys this object 15 s after CountingTrees.counter first exceeds 0 or
 * SpawnAudioWhenNear.shutUsDown is set.
 */
using System;

using UnityEngine;

public class KillMeAfter : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (CountingTrees.counter > 0 || SpawnAudioWhenNear.shutUsDown)
		{
			StartCoroutine(KillMeAfterFade());
		}
	}

	public virtual System.Collections.IEnumerator KillMeAfterFade()
	{
		yield return new WaitForSeconds(15f);
		UnityEngine.Object.Destroy(this.gameObject);
	}
}
