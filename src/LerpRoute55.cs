/*
 * Each frame measures the player's distance and spawns three prefabs here once
 * LerpRoute53.killMe53 is set. It sets static nearMe55 when the player is within 5 units, then
 * killMe55 beyond 10, which LerpRoute57 waits on.
 */
using UnityEngine;


[System.Serializable]
public class LerpRoute55 : MonoBehaviour
{

	public GameObject createAudio;
	public GameObject createObject;
	public GameObject createLerpz;
	public bool spawned;
	public Transform player;
	public float dist;
	[System.NonSerialized]
	public static bool nearMe55;
	[System.NonSerialized]
	public static bool killMe55;

	public virtual void  Start (){}

	public virtual void  Update ()
	{
		dist = Vector3.Distance(player.position, transform.position);
		// Waits on LerpRoute53, two markers back; spawned limits spawning to one set of objects.
		if (LerpRoute53.killMe53 && !spawned)
		{
			Instantiate (createObject, transform.position, transform.rotation);
			Instantiate (createAudio, transform.position, transform.rotation);
			Instantiate (createLerpz, transform.position, transform.rotation);
			spawned = true;
		}
		// Example: at 3 units nearMe55 becomes true and stays true after the player walks away.
		if (dist < 5)
		{
			nearMe55 = true;
		}
		if(dist > 10 && nearMe55)
		{
			killMe55 = true;
		}
	}
}
