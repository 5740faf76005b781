/*
 * Fades in at 0.1 alpha per frame while Spinner1.showLast1 is set and before
 * NewSpinnerB1.imReady1, then fades out at the same rate after it. The two conditions on imReady1
 * exclude each other, so both branches never apply in one frame.
 */
using UnityEngine;
using System;

[Serializable]
public class ShowMe21 : MonoBehaviour
{
	
public virtual void  Start () {
Color startColor = renderer.material.color;
startColor.a = 0f;
renderer.material.color = startColor;
}

public virtual void  Update () {

	if ((renderer.material.color.a < 1f & Spinner1.showLast1 & NewSpinnerB1.imReady1 == false))
	{
	float alpha = renderer.material.color.a + 0.1f;
	Color color = renderer.material.color;
	color.a = alpha;
	renderer.material.color = color;
	}

	if (NewSpinnerB1.imReady1)
	{
	float alpha = renderer.material.color.a - 0.1f;
	Color color = renderer.material.color;
	color.a = alpha;
	renderer.material.color = color;
	}
}

}
