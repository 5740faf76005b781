/*
 * Each frame measures the player's distance to this object, spawns three prefabs here once
 * LerpRoute30.killMe30 is set, and sets this class's static flags, which LerpRoute34 reads. The
 * flags are shared by every instance and never cleared here.
 */
using UnityEngine;


[System.Serializable]
public class LerpRoute32 : MonoBehaviour
{

	public GameObject createAudio;
	public GameObject createObject;
	public GameObject createLerpz;
	public bool spawned;
	public Transform player;
	public float dist;
	[System.NonSerialized]
	public static bool nearMe32;
	[System.NonSerialized]
	public static bool killMe32;

	public virtual void  Start (){}

	public virtual void  Update ()
	{
		dist = Vector3.Distance(player.position, transform.position);
		// Waits on LerpRoute30, two markers back; spawned limits spawning to one set of objects.
		if (LerpRoute30.killMe30 && !spawned)
		{
			Instantiate (createObject, transform.position, transform.rotation);
			Instantiate (createAudio, transform.position, transform.rotation);
			Instantiate (createLerpz, transform.position, transform.rotation);
			spawned = true;
		}
		if (dist < 5)
		{
			nearMe32 = true;
		}
		// Needs nearMe32 first: player at 4, then 11 units, latches it.
		if(dist > 10 && nearMe32)
		{
			killMe32 = true;
		}
	}
}
