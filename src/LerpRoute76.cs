/*
 * Spawns three prefabs at this object's position and rotation once LerpRoute74's static killMe74
 * is set. It then tracks the player so that coming within 5 units and later moving beyond 10 sets
 * killMe76, which LerpRoute78 waits on.
 */
using UnityEngine;


[System.Serializable]
public class LerpRoute76 : MonoBehaviour
{

	public GameObject createAudio;
	public GameObject createObject;
	public GameObject createLerpz;
	public bool spawned;
	public Transform player;
	public float dist;
	/// <summary>
	/// Static, so all instances share it, and nothing here clears it once set.
	/// </summary>
	[System.NonSerialized]
	public static bool nearMe76;
	[System.NonSerialized]
	public static bool killMe76;

	public virtual void  Start (){}

	public virtual void  Update ()
	{
		dist = Vector3.Distance(player.position, transform.position);
		if (LerpRoute74.killMe74 && !spawned)
		{
			Instantiate (createObject, transform.position, transform.rotation);
			Instantiate (createAudio, transform.position, transform.rotation);
			Instantiate (createLerpz, transform.position, transform.rotation);
			spawned = true;
		}
		if (dist < 5)
		{
			nearMe76 = true;
		}
		if(dist > 10 && nearMe76)
		{
			killMe76 = true;
		}
	}
}
