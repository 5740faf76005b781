/*
 * Plays once when NewSpinnerB1.imOn1 is set, then lowers the volume 0.01 per frame while
 * NewSpinnerB1.imReady1 is set.
 */
using UnityEngine;

public class SpinnerAudio1 : MonoBehaviour {

	public bool iPlay;//Up

	public virtual void Start () {
	
	}
	
	public virtual void Update () {

		if (NewSpinnerB1.imOn1 && !iPlay){
			audio.Play();
			iPlay = true;
		}

		if (NewSpinnerB1.imReady1){
			// Starting from 1.0, silence comes after about 100 frames.
			audio.volume = audio.volume - 0.01f;
		}
	}//UPDATE
}//CLASS
