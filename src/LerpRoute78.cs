/*
 * Spawns three prefabs at this object's pose once LerpRoute76's killMe76 is set. It then marks
 * nearMe78 when the player comes within 5 units and killMe78 when the player later moves beyond
 * 10.
 */
using UnityEngine;


[System.Serializable]
public class LerpRoute78 : MonoBehaviour
{

	public GameObject createAudio;
	public GameObject createObject;
	public GameObject createLerpz;
	public bool spawned;
	public Transform player;
	public float dist;
	[System.NonSerialized]
	public static bool nearMe78;
	[System.NonSerialized]
	public static bool killMe78;

	public virtual void  Start (){}

	public virtual void  Update ()
	{
		// The player field must be assigned in the Inspector, or this line throws on every frame.
		dist = Vector3.Distance(player.position, transform.position);
		if (LerpRoute76.killMe76 && !spawned)
		{
			Instantiate (createObject, transform.position, transform.rotation);
			Instantiate (createAudio, transform.position, transform.rotation);
			Instantiate (createLerpz, transform.position, transform.rotation);
			spawned = true;
		}
		if (dist < 5)
		{
			nearMe78 = true;
		}
		if(dist > 10 && nearMe78)
		{
			killMe78 = true;
		}
	}
}
