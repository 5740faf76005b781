/*
 * Plays once when NewSpinnerB.imReady is set. NewSpinnerB2.imReady2 stops it each frame, and
 * playing keeps it from restarting.
 */
using UnityEngine;

public class ZeeZone : MonoBehaviour {

	public bool playing;


	// Use this for initialization
	public virtual void Start () {
	
	}
	
	public virtual void Update () {
		if (NewSpinnerB.imReady && !playing ){
			audio.Play();
			playing = true;
		}

		if (NewSpinnerB2.imReady2 ){
			audio.Stop();
		}
	
	}//UPATE
}//CLASS
