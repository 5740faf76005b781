/*
 * Loops a growing, fading effect: x and z scale grow 0.2 per second while alpha drops 0.004 per
 * frame. Past 0.9 the whole scale, y included, snaps to zero. While x is below 0.1 alpha is reset
 * to 1 before that frame's drop.
 */
using System;
using UnityEngine;

[Serializable]
public class ScaleMeUpAndDown : MonoBehaviour
{
	public float myScale;

	public Vector3 scaleAmount;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		scaleAmount = transform.localScale;
		myScale = scaleAmount.x;
		if (myScale > 0.9f)
		{
			transform.localScale = new Vector3(0, 0, 0);
		}
		if (myScale < 0.1f)
		{
			Color c = renderer.material.color;
			c.a = 1;
			renderer.material.color = c;
		}
		if (myScale < 1f)
		{
			transform.localScale = transform.localScale + new Vector3(Time.deltaTime * 0.2f, 0, Time.deltaTime * 0.2f);
			Color c = renderer.material.color;
			c.a = renderer.material.color.a - 0.004f;
			renderer.material.color = c;
		}
	}
}
