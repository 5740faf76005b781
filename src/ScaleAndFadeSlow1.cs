/*
 * Shows, holds, grows and fades the object as ScaleAndFade1 does. Here a Fire1 press shows it only
 * 0.8 s later, and the 0.05 fade-out starts once alpha passes 0.9.
 */
using UnityEngine;
using System.Collections;
using System;

[Serializable]
public class ScaleAndFadeSlow1 : MonoBehaviour
{

public float myScale ;
public bool gotScale ;
public bool showMe ;
public bool yes ;
public float timer ;
public bool go ;

public virtual void  Start () {
}

public virtual void  Update () {

FadeMeIn();
Timer();

	if (gotScale == false)
	{
	myScale = transform.localScale.y;
	gotScale = true;
	}

	if (NewSpinnerB1.imReady1)
	{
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
		float alpha = renderer.material.color.a -0.05f;
		Color color = renderer.material.color;
		color.a = alpha;
		renderer.material.color = color;
		}
	}
	
	if (renderer.material.color.a > 0.9f)
	{
	showMe = false;
	}
	
	if ((Spinner1.letsGo1 == false && yes))
	{
	showMe = true;
	}
	
	// A press only arms go. Timer counts while go is set, and past 0.8 s it clears go and starts
	// YesNo, whose yes flag sets showMe.
	if ((Input.GetButtonDown("Fire1") & yes == false))
	{
	go = true;
	}
}

public virtual void  Timer (){
	if (go)
	{
	timer += Time.deltaTime;
	}
	if (timer > 0.8f)
	{
	go = false;
	timer = 0;
	StartCoroutine(YesNo());
	}
}

public virtual IEnumerator YesNo (){
// Timer runs earlier in Update, so the same Update sees yes at the showMe check. yes clears after
// the next frame's Update, and presses are ignored while it holds.
yes = true;
yield return null;
yes = false;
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
