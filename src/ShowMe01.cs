/*
 * Fades this object in once the player has reached Spinner1 and set theSphereIsHere1. It publishes
 * youCanSpinMe1, which NewSpinnerB1 needs before the first spin, and fades out once imOn1 is set.
 */
using UnityEngine;
using System.Collections;
using System;

[Serializable]
public class ShowMe01 : MonoBehaviour
{

[NonSerialized]
public static bool youCanSpinMe1 ;
	
public virtual void  Start () {
Color startColor = renderer.material.color;
startColor.a = 0f;
renderer.material.color = startColor;
}

public virtual void  Update () {

	if (Spinner1.letsGo1)
	{
		if ((renderer.material.color.a < 1f & Spinner1.indusReady == false & Spinner1.theSphereIsHere1 == true))
		{
		float alpha = renderer.material.color.a + 0.01f;
		Color color = renderer.material.color;
		color.a = alpha;
		renderer.material.color = color;
		youCanSpinMe1 = true;
		}
	}
	
	if ((Spinner1.indusReady == false && NewSpinnerB1.imOn1))
	{
		// While alpha is below 1 the 0.01 fade-in still runs alongside this, so alpha falls by a
		// net 0.09 per frame.
		float alpha = renderer.material.color.a -0.1f;
		Color color = renderer.material.color;
		color.a = alpha;
		renderer.material.color = color;
	}
}

public virtual IEnumerator YouCanSpinMe (){
yield return new WaitForSeconds(1f);
youCanSpinMe1 = true;
}

}
