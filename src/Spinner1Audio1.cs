/*
 * Raises volume 0.01 per frame while speed1 exceeds 10 and noMore1 is false, up to 0.8; otherwise
 * lowers it, so it hovers near 0.8.
 */
using UnityEngine;
using System;

[Serializable]
public class Spinner1Audio1 : MonoBehaviour
{

public virtual void  Update () {

	if ((NewSpinnerB1.speed1 > 10 && audio.volume < 0.8f && NewSpinner1.noMore1 == false))
	{
	audio.volume += 0.01f;
	}
	else
	{
	audio.volume -= 0.01f;
	}
}

}
