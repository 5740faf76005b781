/*
 * Raises its volume by 0.01 per frame up to about 0.8 while speed2 exceeds 400, and otherwise
 * lowers it by 0.01 per frame.
 */
using UnityEngine;

[System.Serializable]
public class Spinner2Script15 : MonoBehaviour {
	
	// Update is called once per frame
	public void Update () {
		if(NewSpinnerB2.speed2 > 400 && !(audio.volume >= 0.8f) && !NewSpinner2.noMore2){
			audio.volume = audio.volume + 0.01f;
		}else{
			audio.volume = audio.volume - 0.01f;
		}
	}
}
