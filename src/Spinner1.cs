/*
 * Grows the shared myScale1 while NewSpinnerB1.up1 pulses, and turns that size into stage flags.
 * showLast1 is set above 1.5, and indusReady is set above 2.5, recomputed each frame. Coming
 * within 5 units of playerDist sets letsGo1, and a Fire1 press there with scale above 0.9 sets
 * theSphereIsHere1.
 */
using UnityEngine;
using System;

[Serializable]
public class Spinner1 : MonoBehaviour
{

public float duration = 0.9f;
public bool moving ;
public float myHight ;
public bool movingMe ;
public float scaleAmount ;
[NonSerialized]
public static bool showLast1 ;
	
public float dist ;
	
public Transform playerDist;

[NonSerialized]
public static float myScale1 ;
	
public bool done ;
[NonSerialized]
public static bool theSphereIsHere1 ;
[NonSerialized]
public static bool letsGo1 ;
[NonSerialized]
public static bool noMoreBounce1 ;
[NonSerialized]
public static bool indusReady ;
	
public bool bounce ;
	
public virtual void  Start () {
scaleAmount = 0.01f;
}

public virtual void  Update () {

	if (NewSpinnerB2.imReady2)
	{
		if ((letsGo1 == false))
		{
		// On the frame letsGo1 first turns true, scale 1 still applies here. myScale1, which
		// starts at 0, is raised to 1 further down in that same frame, before the scaled branch
		// first reads it.
		transform.localScale = new Vector3(1f, 1f, 1f);
		}
		
		if ((letsGo1 == true && movingMe == false))
		{
		transform.localScale = new Vector3(myScale1, myScale1, myScale1);
		}

	
		if (NewSpinnerB1.up1)
		{
		ScaleMe();
		}
	
	dist = Vector3.Distance(playerDist.position, transform.position);
	
		if ((dist < 5))
		{
		letsGo1 = true;
	
			if ((letsGo1 == true & myScale1 < 1f & NewSpinnerB1.speed1 < 5))
			{
			myScale1 = 1f;
			}

			if ((letsGo1 == true & myScale1 > 0.9f & Input.GetButtonDown("Fire1")))
			{
			theSphereIsHere1 = true;
			}
		}

		if ((dist > 5 && Input.GetButtonDown("Fire1") && noMoreBounce1 == false && NewSpinnerB1.speed1 < 5))
		{
		bounce = true;
		}
		
		if ((myScale1 > 1.5f))
		{
		showLast1 = true;
		}
		
		if ((myScale1 > 2.5f))
		{
		indusReady = true;
		}
		else
		{
		indusReady = false;
		}

	}
}

public virtual void  ScaleMe (){
// scaleAmount starts at 0.01 and loses 0.00001 per call until it reaches 0.002. The first call
// adds 0.01, and after about 800 calls each adds about 0.002.
myScale1 += scaleAmount;
if (scaleAmount > 0.002f)
{
scaleAmount -= 0.00001f;
}
}

}
