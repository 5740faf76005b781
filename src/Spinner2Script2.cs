/*
 * Raises its own volume by 0.01 per frame while speed2 exceeds 50 and NewSpinner2.noMore2 is
 * false, and never lowers it in Update. Once imReady2 holds, FadeOutSound runs once and steps
 * myObject's volume from 0.99 down to 0 over about 1.5 s.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Spinner2Script2 : MonoBehaviour {
	public bool fading;
	public GameObject myObject;
	
	// Update is called once per frame
	public void Update () {
		if(NewSpinnerB2.speed2 > 50 && !(audio.volume >= 0.8f) && !NewSpinner2.noMore2){
			audio.volume = audio.volume + 0.01f;
		}
		if(NewSpinnerB2.imReady2 && !fading){
			StartCoroutine_Auto(FadeOutSound());
			fading = true;
		}
	}

	public IEnumerator FadeOutSound(){
		// With no myObject assigned, the fade does nothing.
		if(myObject){
			int index = 99;
			while(index > 0){
				myObject.audio.volume = index * 0.01f;
				yield return new WaitForSeconds(.015f);
				index--;
				
			}
			myObject.audio.volume = 0;
		}
	}
}
