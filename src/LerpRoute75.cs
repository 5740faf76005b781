/*
 * Spawns three prefabs at this object's position and rotation once LerpRoute73's static killMe73
 * is set. It then tracks the player so that coming within 5 units and later moving beyond 10 sets
 * killMe75, which LerpRoute77 waits on.
 */
using UnityEngine;


[System.Serializable]
public class LerpRoute75 : MonoBehaviour
{

	public GameObject createAudio;
	public GameObject createObject;
	public GameObject createLerpz;
	public bool spawned;
	public Transform player;
	public float dist;
	[System.NonSerialized]
	public static bool nearMe75;
	[System.NonSerialized]
	public static bool killMe75;

	public virtual void  Start (){}

	public virtual void  Update ()
	{
		dist = Vector3.Distance(player.position, transform.position);
		if (LerpRoute73.killMe73 && !spawned)
		{
			Instantiate (createObject, transform.position, transform.rotation);
			Instantiate (createAudio, transform.position, transform.rotation);
			Instantiate (createLerpz, transform.position, transform.rotation);
			spawned = true;
		}
		if (dist < 5)
		{
			nearMe75 = true;
		}
		// Between 5 and 10 units nothing changes, so the player must first come close and then
		// clearly walk away.
		if(dist > 10 && nearMe75)
		{
			killMe75 = true;
		}
	}
}
