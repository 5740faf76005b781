/*
 * Keeps the emitter off until CountingTrees.counter exceeds 44, and above height 15000 fixes
 * emission at 1000 with sizes from 0.5 to 0.8.
 */
using UnityEngine;

public class EmitAfterTheTrees : MonoBehaviour
{
	public virtual void Start()
	{
		particleEmitter.emit = false;
	}

	public virtual void Update()
	{
		if (!(CountingTrees.counter <= 44))
		{
			particleEmitter.emit = true;
		}

		if (!(Raycasting.myHight <= 15000))
		{
			particleEmitter.minEmission = 1000;
			particleEmitter.maxEmission = 1000;
			particleEmitter.maxSize = 0.8f;
			particleEmitter.minSize = 0.5f;
		}
	}
}
