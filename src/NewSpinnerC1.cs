/*
 * Each frame sets its x and z scale to NewSpinnerB1.scale1 with y at zero. Once imReady1 is set,
 * it fades its material out by 0.01 per frame.
 */
using UnityEngine;
using System;

[Serializable]
public class NewSpinnerC1 : MonoBehaviour
{

public float myScale ;
	
public virtual void  Start () {

}

public virtual void  Update () {

myScale = NewSpinnerB1.scale1;

transform.localScale = new Vector3(myScale, 0, myScale);

	if (NewSpinnerB1.imReady1)
	{
		float alpha = renderer.material.color.a -0.01f;
		Color color = renderer.material.color;
		color.a = alpha;
		renderer.material.color = color;
	}
}

}
