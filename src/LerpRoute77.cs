/*
 * Spawns three prefabs at this object's pose once LerpRoute75's killMe75 is set. When the player
 * first comes within 5 units, it starts a coroutine that loads the Einde scene five seconds later,
 * and moving beyond 10 units afterwards sets killMe77.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


[System.Serializable]
public class LerpRoute77 : MonoBehaviour
{

	public GameObject createAudio;
	public GameObject createObject;
	public GameObject createLerpz;
	public bool spawned;
	public Transform player;
	public float dist;
	[System.NonSerialized]
	public static bool nearMe77;
	[System.NonSerialized]
	public static bool killMe77;

	public virtual void  Start (){}

	public virtual void  Update ()
	{
		dist = Vector3.Distance(player.position, transform.position);
		if (LerpRoute75.killMe75 && !spawned)
		{
			Instantiate (createObject, transform.position, transform.rotation);
			Instantiate (createAudio, transform.position, transform.rotation);
			Instantiate (createLerpz, transform.position, transform.rotation);
			spawned = true;
		}
		// Reaching within 5 units also starts the timed change to the ending scene, once.
		if (dist < 5 && !nearMe77)
		{
			// Because this static flag stays true, the check above cannot start a second coroutine
			// on later frames, even from another instance.
			nearMe77 = true;
			StartCoroutine (ChangeScene());
		}
		if(dist > 10 && nearMe77)
		{
			killMe77 = true;
		}
	}

	public virtual IEnumerator  ChangeScene ()
	{
		// Deactivating or destroying this object within these five seconds stops the load.
		yield return new WaitForSeconds (5);
		LevelLoadFade.FadeAndLoadLevel("Einde", Color.white, 0.5f);
	}
}
