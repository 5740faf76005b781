/*
 * Starts invisible with a random turn about the Y axis, fades its material in once
 * CountingTrees.counter passes 44, and fades it out once the counter passes 45.
 */
using System;

using UnityEngine;

public class ImIsideTheEndingTree : MonoBehaviour
{
	public float alpha;
	public float myHight;
	public bool on;

	public virtual void Start()
	{
		float alpha = 0;
		Color tempColor = this.renderer.material.color;
		tempColor.a = alpha;
		this.renderer.material.color = tempColor;
		transform.Rotate(0, UnityEngine.Random.Range(0, 360), 0);
	}

	public virtual void Update()
	{
		myHight = transform.position.z;
		
		alpha = this.renderer.material.color.a;
		
		float newAlpha;
		Color tempColor;
		// Adds 0.05 alpha per frame, so from 0 it reaches 1 in 20 frames; TurnMeOn ends this
		// fade-in two seconds after the first step in any case.
		if (!(CountingTrees.counter <= 44) && !(alpha >= 1f) && !on)
		{
			newAlpha = this.renderer.material.color.a + 0.05f;
			tempColor = this.renderer.material.color;
			tempColor.a = newAlpha;
			this.renderer.material.color = tempColor;
			StartCoroutine(TurnMeOn());
		}

		// If the fade-in is still running when this also applies, the two steps cancel out in that
		// frame.
		if (!(CountingTrees.counter <= 45))
		{
			newAlpha = this.renderer.material.color.a - 0.05f;
			tempColor = this.renderer.material.color;
			tempColor.a = newAlpha;
			this.renderer.material.color = tempColor;
		}
	}

	public virtual System.Collections.IEnumerator TurnMeOn()
	{
		yield return new WaitForSeconds(2f);
		on = true;
	}
}
