/*
 * Spawns one particle prefab at this transform per Fire1 press; emitOne is cleared on press and
 * set again on release, so holding the button spawns no more.
 */
using System;

using UnityEngine;

public class InstantiateStain : MonoBehaviour
{
	public Transform particle;
	public bool emitOne;

	public InstantiateStain()
	{
		emitOne = true;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Input.GetButtonDown("Fire1"))
		{
			if (emitOne)
			{
				emitOne = false;
				UnityEngine.Object.Instantiate(particle, transform.position, transform.rotation);
			}
		}
		
		if (Input.GetButtonUp("Fire1"))
		{
			emitOne = true;
		}
	}
}
