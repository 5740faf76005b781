/*
 * After NewSpinnerB1.imOn1, fades in at 0.1 alpha per frame, ten frames from zero, while
 * Spinner1.showLast1 is false. Once showLast1 is set (Spinner1's scale above 1.5) it fades out at
 * the same rate until imReady1.
 */
using UnityEngine;
using System;

[Serializable]
public class ShowMe11 : MonoBehaviour
{
	
public virtual void  Start () {
Color startColor = renderer.material.color;
startColor.a = 0f;
renderer.material.color = startColor;
}

public virtual void  Update () {

	if (Spinner1.showLast1 == false & NewSpinnerB1.imOn1)
	{
		if (renderer.material.color.a < 1f)
		{
		float alpha = renderer.material.color.a + 0.1f;
		Color color = renderer.material.color;
		color.a = alpha;
		renderer.material.color = color;
		}
	}
	
	if ((renderer.material.color.a > 0 & Spinner1.showLast1 & NewSpinnerB1.imReady1 == false))
	{
	float alpha = renderer.material.color.a - 0.1f;
	Color color = renderer.material.color;
	color.a = alpha;
	renderer.material.color = color;
	}

}

}
