/*
 * Plays once when NewSpinnerB2.imOn2 is set, then lowers the volume 0.01 per frame while
 * NewSpinnerB2.imReady2 is set.
 */
using UnityEngine;

public class SpinnerAudio2 : MonoBehaviour {

	public bool iPlay;//Up

	public virtual void Start () {
	
	}
	
	public virtual void Update () {
	
		if (NewSpinnerB2.imOn2 && !iPlay){
			audio.Play();
			iPlay = true;
		}

		if (NewSpinnerB2.imReady2){
			// Starting from 1.0, silence comes after about 100 frames.
			audio.volume = audio.volume - 0.01f;
		}
	}//UPDATE
}//CLASS
