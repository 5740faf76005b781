/*
 * Second music layer stepped by CountingTrees.counter. Above 10 it starts track2 and fades in;
 * above 22 it fades out; above 35 it switches to track4 and fades in; above 44 it fades out. Each
 * step fires once by clearing its own flag. The fades change myMusic2's audio source, while this
 * object's own source is muted at Start.
 */
using UnityEngine;
using System.Collections;

public class BosClimax2 : MonoBehaviour {

	public bool playing;
	public bool two;
	public AudioClip track2;
	public AudioClip track4;
	public GameObject myMusic2;
	public bool four;
	public bool one;
	public bool three;
	public bool five;
	
	/// <summary>
	/// The threshold flags start true, and each block clears its own flag, so every step runs at
	/// most once.
	/// </summary>
	public BosClimax2(){
		two = true;
		four = true;
		one = true;
		three = true;
		five = true;
	}
	// Use this for initialization
	public virtual void Start () {
		audio.volume = 0f;
	}
	
	// Update is called once per frame
	public virtual void Update () {
		
		if (CountingTrees.counter > 10 && two && !playing){
			audio.clip = track2;
			audio.Play();
			StartCoroutine("FadeInSound");
			playing = true;
			two = false;
		}
		
		if (CountingTrees.counter > 22 && three){
			// StopCoroutine with a string only stops coroutines started by that string name. That
			// is why the fades are started by name, so a running fade can be cancelled before the
			// opposite one begins.
			StopCoroutine("FadeInSound");
			StartCoroutine("FadeOutSound");
			three = false;
		}
		

		
		if (CountingTrees.counter > 35 && four){
			StopCoroutine("FadeOutSound");
			audio.clip = track4;
			audio.Play();
			StartCoroutine("FadeInSound");
			four = false;
		}
		
		if (CountingTrees.counter > 44 && five){
			StopCoroutine("FadeInSound");
			StartCoroutine("FadeOutSound");
			five = false;
		}
	}//UPDATE
	
	public virtual IEnumerator FadeOutSound(){
		 // An unassigned or destroyed myMusic2 tests false, so the fade does nothing.
		 if (myMusic2){
			// 99 steps from 0.99 down to 0.01, 0.055 s apart, take about 5.4 s before the final 0.
			for(var music = 99; music > 0; music--){
				
				myMusic2.audio.volume = music * 0.01f;
				yield return new WaitForSeconds(0.055f);
				
			}//FOR
			
			
			myMusic2.audio.volume = 0f;
		}//IF
	}//MF
	
	public virtual IEnumerator FadeInSound(){
		if (myMusic2){
			// 98 steps from 0.01 up to 0.98, 0.055 s apart, take about 5.4 s before volume snaps
			// to 1.
			for(var music = 1; music < 99; music++){
				
				myMusic2.audio.volume = music * 0.01f;
				yield return new WaitForSeconds(0.055f);
				
			}//FOR
			
			
			myMusic2.audio.volume = 1f;
		}//IF
	}//MF
}//CLASS
