/*
 * Destroys its own object once NewSpinnerB1.indusReady holds. Otherwise it raises its volume by
 * 0.01 per frame up to about 0.8 while speed2 exceeds 350, and lowers it by 0.01 per frame
 * otherwise.
 */
using UnityEngine;

[System.Serializable]
public class Spinner2Script14 : MonoBehaviour {
	
	// Update is called once per frame
	public void Update () {
		if(NewSpinnerB1.indusReady){
			Destroy(gameObject);
		}
		if(NewSpinnerB2.speed2 > 350 && !(audio.volume >= 0.8f) && !NewSpinner2.noMore2){
			audio.volume = audio.volume + 0.01f;
		}else{
			audio.volume = audio.volume - 0.01f;
		}
	}
}
