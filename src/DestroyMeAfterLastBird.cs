/*
 * Destroys this object as soon as CountingTrees.counter exceeds 1.
 */
using System;

using UnityEngine;

public class DestroyMeAfterLastBird : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (!(CountingTrees.counter <= 1))
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}
}
