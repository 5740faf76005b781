/*
 * Plays the attached audio once after InstatiateLaatsteNest.heIsNear becomes true, and isPlaying
 * stops it restarting every frame.
 */
using UnityEngine;


[System.Serializable]
public class PlayAudioIfPlayerNear : MonoBehaviour
{

	public float dist;
	public bool isPlaying;

	public virtual void Start (){}

	public virtual void Update ()
	{
		if (InstatiateLaatsteNest.heIsNear && !isPlaying)
		{
			audio.Play ();
			isPlaying = true;
		}
	}
}
