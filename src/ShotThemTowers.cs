/*
 * Starts fully transparent, creeps toward 0.25 alpha while NewSpinnerB2.imReady2 holds without
 * NewSpinnerB1.imReady1, and fades out once imReady1 is set.
 */
using UnityEngine;

public class ShotThemTowers : MonoBehaviour
{
	public virtual void Start()
	{
		float alpha = 0;
		Color tempColor = this.renderer.material.color;
		tempColor.a = alpha;
		this.renderer.material.color = tempColor;
	}

	public virtual void Update()
	{
		if (NewSpinnerB2.imReady2 && !NewSpinnerB1.imReady1)
		{
			// Each frame starts a 15 s wait ending in one 0.001 step, so from 15 s on alpha rises
			// about one step per frame: 250 steps reach 0.25.
			StartCoroutine(FadeMeIn());
		}

		if (NewSpinnerB1.imReady1)
		{
			float alpha;
			Color tempColor;
			if (this.renderer.material.color.a > 0)
			{
				// From 0.25 this takes 25 frames to reach zero.
				alpha = this.renderer.material.color.a - 0.01f;
				tempColor = this.renderer.material.color;
				tempColor.a = alpha;
				this.renderer.material.color = tempColor;
			}
		}
	}

	public virtual System.Collections.IEnumerator FadeMeIn()
	{
		yield return new WaitForSeconds(15f);
		if (!(this.renderer.material.color.a >= 0.25f))
		{
			float alpha = this.renderer.material.color.a + 0.001f;
			Color tempColor = this.renderer.material.color;
			tempColor.a = alpha;
			this.renderer.material.color = tempColor;
		}
	}
}
