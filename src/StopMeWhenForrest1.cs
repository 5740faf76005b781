using UnityEngine;

/// <summary>
/// Plays its sound from the second stage on, and removes itself once any tree has been counted.
/// </summary>
public class StopMeWhenForrest1 : MonoBehaviour {

	public bool playing;

	// Use this for initialization
	public virtual void Start () {
	
	}
	
	public virtual void Update () {
	
		if (NewSpinnerB2.imReady2 && !playing ){
			playing = true;
			audio.Play();
		}

		// This is checked every frame, so the object is destroyed as soon as the counter goes
		// above 0.
		if (CountingTrees.counter > 0 ){
			Destroy(gameObject);
		}//IF

	}//UPDATE
}//CLASS
