/*
 * Plays once when NewSpinnerB.imOn is set, then lowers the volume 0.01 per frame while
 * NewSpinnerB.imReady is set.
 */
using UnityEngine;

public class SpinnerAudio : MonoBehaviour {

	public bool iPlay;//Up

	public virtual void Start () {
	
	}
	
	public virtual void Update () {
	
		if (NewSpinnerB.imOn && !iPlay){
			audio.Play();
			iPlay = true;
		}

		if (NewSpinnerB.imReady){
			// Starting from 1.0, silence comes after about 100 frames.
			audio.volume = audio.volume - 0.01f;
		}

	}//UPDATE
}//CLASS
