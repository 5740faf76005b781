/*
 * Destroys its own object once NewSpinnerB1.indusReady holds. Otherwise it raises its audio volume
 * by 0.01 per frame while NewSpinnerB1.speed1 exceeds 150 and NewSpinner1.noMore1 is false.
 */
using UnityEngine;

[System.Serializable]
public class Spinner1Audio9 : MonoBehaviour {

	// Update is called once per frame
	public void Update () {
		if(NewSpinnerB1.indusReady){
			Destroy(gameObject);
		}
		if(NewSpinnerB1.speed1 > 150 && !(audio.volume >= 0.8f) && !NewSpinner1.noMore1){
			audio.volume = audio.volume + 0.01f;
		}else{
			// This branch also runs when volume reaches 0.8, so the volume hovers around 0.8.
			audio.volume = audio.volume - 0.01f;
		}
	}
}
