using UnityEngine;


[System.Serializable]
public class LerpRoute1 : MonoBehaviour
{

	public GameObject createAudio;
	public GameObject createObject;
	public GameObject createLerpz;
	public bool spawned;
	public Transform player;
	public float dist;
	[System.NonSerialized]
	public static bool nearMe;
	[System.NonSerialized]
	public static bool killMe1;

	public virtual void  Start (){}

	public virtual void  Update ()
	{
		dist = Vector3.Distance(player.position, transform.position);
		// Heads the odd chain: there is no marker two back, so it spawns nothing.
		if (dist < 5)
		{
			nearMe = true;
		}
		// Passed needs within 5 units, then beyond 10; static flags are shared and never cleared.
		if(dist > 10 && nearMe)
		{
			killMe1 = true;
		}
	}
}
