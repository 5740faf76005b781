/*
 * After InstatiateLaatsteNest.heIsNear is seen, done latches true, and each frame moves the object
 * a Time.deltaTime*speed share of the remaining gap toward lerpEind, so it slows as it arrives.
 */
using UnityEngine;


[System.Serializable]
public class LerpenInDeLucht : MonoBehaviour
{

	public float speed = 0.2f;
	public Transform lerpEind;
	public bool done;

	public virtual void  Start (){}

	public virtual void  Update ()
	{
		if (InstatiateLaatsteNest.heIsNear)
		{
			done = true;
		}
		if (done)
		{
			transform.position = Vector3.Lerp(transform.position, lerpEind.position, Time.deltaTime*speed);
		}
	}
}
