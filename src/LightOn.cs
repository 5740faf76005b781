/*
 * Fades the attached light in once CountingTrees.counter passes 44, applying the current intensity
 * and then raising it by 0.02 each frame.
 */
using UnityEngine;


[System.Serializable]
public class LightOn : MonoBehaviour
{

	public bool lightOff = true;
	public float myIntensity;

	public virtual void  Start ()
	{
		light.enabled = false;
		myIntensity = 0;
	}

	public virtual void  Update ()
	{
		if (CountingTrees.counter > 44 && lightOff)
		{
			TurnMyLightOn ();
		}
	}

	public virtual void  TurnMyLightOn ()
	{
		light.enabled = true;
		light.intensity = myIntensity;
		if (myIntensity < 1)
		{
			myIntensity += 0.02f;
		}
		// The ramp only stops when the value is strictly above 1.
		if (myIntensity > 1)
		{
			lightOff = false;
		}
	}
}
