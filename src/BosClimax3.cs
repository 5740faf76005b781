using UnityEngine;

/// <summary>
/// Third-stage music; publishes its playback time every frame through a static field.
/// </summary>
public class BosClimax3 : MonoBehaviour {

	public bool playing;
	public static float myAudioTime;

	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
			// audio.time is read before Play, so it is 0 until the third stage is ready.
			myAudioTime = audio.time;

		if (NewSpinnerB1.imReady1 && !playing){
			audio.Play();
			playing = true;
		}
	
	}//UPDATE
}//CLASS
