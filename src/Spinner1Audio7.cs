/*
 * Removed on Spinner1.indusReady. Volume climbs 0.01 per frame toward 0.8 while speed1 exceeds 111
 * and noMore1 is false; otherwise it drops.
 */
using UnityEngine;
using System;

[Serializable]
public class Spinner1Audio7 : MonoBehaviour
{

public virtual void  Update () {

	if (Spinner1.indusReady)
	{
	Destroy(gameObject);
	}

	if ((NewSpinnerB1.speed1 > 111 && audio.volume < 0.8f && NewSpinner1.noMore1 == false))
	{
	audio.volume += 0.01f;
	}
	else
	{
	audio.volume -= 0.01f;
	}
}

}
