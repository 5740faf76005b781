/*
 * Creates the lurpAudio prefab at this object's pose once CountingTrees.counter passes 45, and
 * created keeps later frames from spawning more.
 */
using UnityEngine;


[System.Serializable]
public class SpawnAudioInDeLucht : MonoBehaviour
{

	public bool created;
	public GameObject lurpAudio;

	public virtual void  Start (){}

	public virtual void  Update ()
	{
		if (CountingTrees.counter > 45 && !created)
		{
			Instantiate(lurpAudio, transform.position, transform.rotation);
			created = true;
		}
	}
}
