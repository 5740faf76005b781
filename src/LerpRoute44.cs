/*
 * Each frame measures the player's distance and spawns three prefabs here once
 * LerpRoute42.killMe42 is set. It sets static nearMe44 when the player is within 5 units, then
 * killMe44 beyond 10, which LerpRoute46 waits on.
 */
using UnityEngine;


[System.Serializable]
public class LerpRoute44 : MonoBehaviour
{

	public GameObject createAudio;
	public GameObject createObject;
	public GameObject createLerpz;
	public bool spawned;
	public Transform player;
	public float dist;
	[System.NonSerialized]
	public static bool nearMe44;
	[System.NonSerialized]
	public static bool killMe44;

	public virtual void  Start (){}

	public virtual void  Update ()
	{
		dist = Vector3.Distance(player.position, transform.position);
		// Waits on LerpRoute42, two markers back; spawned limits spawning to one set of objects.
		if (LerpRoute42.killMe42 && !spawned)
		{
			Instantiate (createObject, transform.position, transform.rotation);
			Instantiate (createAudio, transform.position, transform.rotation);
			Instantiate (createLerpz, transform.position, transform.rotation);
			spawned = true;
		}
		// Example: at 3 units nearMe44 becomes true and stays true after the player walks away.
		if (dist < 5)
		{
			nearMe44 = true;
		}
		if(dist > 10 && nearMe44)
		{
			killMe44 = true;
		}
	}
}
