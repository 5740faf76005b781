/*
 * Shows the object briefly on each Fire1 press before Spinner1.letsGo1, and holds it fully visible
 * once letsGo1 is set. After NewSpinnerB1.imReady1 it grows and fades the object and destroys it
 * eight seconds later. A press sets showMe, and FadeMeIn adds 0.03 alpha per frame until alpha
 * passes 0.99. That clears showMe and lets the 0.03 fade-out run.
 */
using UnityEngine;
using System.Collections;
using System;

[Serializable]
public class ScaleAndFade1 : MonoBehaviour
{

public float myScale ;
public bool gotScale ;
public bool showMe ;

public virtual void  Start () {
}

public virtual void  Update () {

FadeMeIn();

	if (gotScale == false)
	{
	// Caches the starting y scale once, so ScaleMeUp grows from it cumulatively.
	myScale = transform.localScale.y;
	gotScale = true;
	}

	if (NewSpinnerB1.imReady1)
	{
	// Each frame starts a new ScaleMeUp, and the code before its first yield runs at once. Per
	// frame, scale grows 0.0002 and alpha drops 0.005, so alpha goes from 1 to 0 in 200 frames.
	StartCoroutine(ScaleMeUp());
	}
	
	if (Spinner1.letsGo1)
	{
		if ((renderer.material.color.a < 1f & NewSpinnerB1.imReady1 == false))
		{
		float alpha = renderer.material.color.a + 0.05f;
		Color color = renderer.material.color;
		color.a = alpha;
		renderer.material.color = color;
		}
	}

	
	if (showMe == false)
	{
		if ((renderer.material.color.a > 0 & Spinner1.letsGo1 == false))
		{
		float alpha = renderer.material.color.a -0.03f;
		Color color = renderer.material.color;
		color.a = alpha;
		renderer.material.color = color;
		}
	}
	if (renderer.material.color.a > 0.99f)
	{
	showMe = false;
	}
	
	if ((Spinner1.letsGo1 == false && Input.GetButtonDown("Fire1")))
	{
	showMe = true;
	}
}

public virtual void  FadeMeIn (){
	if (showMe == true)
	{
		if ((renderer.material.color.a < 1f & NewSpinnerB1.imReady1 == false))
		{
		float alpha = renderer.material.color.a + 0.03f;
		Color color = renderer.material.color;
		color.a = alpha;
		renderer.material.color = color;
		}
	}
}

public virtual IEnumerator ScaleMeUp (){
myScale += 0.0002f;
transform.localScale = new Vector3(myScale, myScale, myScale);
float alpha = renderer.material.color.a - 0.005f;
Color color = renderer.material.color;
color.a = alpha;
renderer.material.color = color;
yield return new WaitForSeconds(8);
Destroy(gameObject);
}

}
