/*
 * Holds the shared spin state, and nothing runs until NewSpinnerB2.imReady2 is set. The first
 * Fire1 press within 10 units of playerDist, once ShowMe01 allows it, gives speed1 20 and sets
 * imOn1. Later presses add speedAmount and raise up1 for 0.2 s, which Spinner1 reads to grow. Four
 * seconds without a press make speed1 decay and scale1 shrink. When Spinner1.indusReady holds,
 * presses also pulse scale1 and imReady1 is latched, which stops the decay.
 */
using UnityEngine;
using System.Collections;
using System;

[Serializable]
public class NewSpinnerB1 : MonoBehaviour
{

public Transform playerDist;
	
public float dist ;

[NonSerialized]
public static float scale1 ;
[NonSerialized]
public static int speed1 ;
[NonSerialized]
public static bool up1 ;
public int dislpay ;
public bool scaleMe ;
public float timer ;
public bool higherThen ;
[NonSerialized]
public static bool imOn1 ;
[NonSerialized]
public static bool imReady1 ;
public float speedAmount ;
// Other scripts read the third stage's flag and speed under these names.
public static bool indusReady { get { return Spinner1.indusReady; } }
public static int speed { get { return speed1; } }

/// <summary>
/// speedAmount starts at 40 and drops by 2 per click while above 5, so clicks add 40, 38, ... 6, then 4.
/// </summary>
public virtual void  Start () {
Color startColor = renderer.material.color;
startColor.a = 0f;
renderer.material.color = startColor;
speedAmount = 40f;
}

public virtual void  Update () {

	if (NewSpinnerB2.imReady2)
	{
	
		Timer();
		if (Spinner1.indusReady)
		{
			CharacterMotor.itsDone = true;
			ImReady();
		}
	
		if ((higherThen && imReady1 == false))
		{
		if (speed1 > 200)
		{
		// speed1 is an int, so subtracting 0.2 and truncating drops it by a whole unit each frame:
		// 300 becomes 299.8, then 299.
		speed1 = (int)(speed1 - 0.2f);
		}
	
		if (scale1 <= 0)
		{
		
		}
		else
		{
		scale1 -= 0.001f;
		}
		}
	
	dislpay = speed1;
	
	dist = Vector3.Distance(playerDist.position, transform.position);
	
		if ((dist < 10 & Input.GetButtonDown("Fire1") & !Spinner1.indusReady & imOn1))
		{
		speed1 = (int)(speed1 + speedAmount);
		if (!(speedAmount <= 5)) speedAmount -= 2;
		
		up1 = true;
		StartCoroutine(UpIsNoLongerTrue());
		timer = 0;
		}

		if ((dist < 10 & Input.GetButtonDown("Fire1") & Spinner1.indusReady & speed1 < 900))
		{
		StartCoroutine(ScaleMeUp());
		speed1 = (int)(speed1 + speedAmount);
		if (!(speedAmount <= 5)) speedAmount -= 2;
		timer = 0;
		}
	
		// This is checked after the two speed-adding branches, so the press that turns imOn1 on
		// does not also add speedAmount in that frame.
		if ((dist < 10 & ShowMe01.youCanSpinMe1 & Input.GetButtonDown("Fire1") & speed1 < 5 & imOn1 == false))
		{
		speed1 += 20;
		Spinner1.noMoreBounce1 = true;
		imOn1 = true;
		}
	
		if ((scaleMe && scale1 < 1f))
		{
		// scaleMe stays set for 0.1 s after each press. At 60 frames per second that is about six
		// frames, which gives about 0.3 more scale.
		scale1 += 0.05f;
		}
	}
}

public virtual IEnumerator UpIsNoLongerTrue (){
yield return new WaitForSeconds(0.2f);
up1 = false;
}

public virtual IEnumerator ScaleMeUp (){
scaleMe = true;
yield return new WaitForSeconds(0.1f);
scaleMe = false;
}

public virtual void  Timer (){
timer += Time.deltaTime;

if (timer > 4)
{
higherThen = true;
}
else
{
higherThen = false;
}
}

public virtual void  ImReady (){
imReady1 = true;
}

}
