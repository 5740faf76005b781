using UnityEngine;


[System.Serializable]
public class LerpRoute2 : MonoBehaviour
{

	public GameObject createAudio;
	public GameObject createObject;
	public GameObject createLerpz;
	public bool spawned;
	public Transform player;
	public float dist;
	[System.NonSerialized]
	public static bool nearMe2;
	[System.NonSerialized]
	public static bool killMe2;

	public virtual void  Start (){}

	public virtual void  Update ()
	{
		dist = Vector3.Distance(player.position, transform.position);
		// Heads the even chain: there is no marker two back, so it spawns nothing.
		if (dist < 5)
		{
			nearMe2 = true;
		}
		// Passed needs within 5 units, then beyond 10; static flags are shared and never cleared.
		if(dist > 10 && nearMe2)
		{
			killMe2 = true;
		}
	}
}
