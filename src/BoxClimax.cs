/*
 * Main music layer. Once NewSpinnerB1.imReady1 is set it plays track1 with a fade-in. As
 * CountingTrees.counter passes 10, 22, 35, 44 and 45, it fades out, switches to track3 and fades
 * in, fades out, switches to track5 and fades in, and finally fades out. These points interleave
 * with the steps in BosClimax2. Fades act on myMusic1's source, and this object's own volume
 * starts at 0.
 */
using UnityEngine;
using System.Collections;

public class BoxClimax : MonoBehaviour {

	public bool playing;
	public bool one;
	public AudioClip track1;
	public AudioClip track3;
	public AudioClip track5;
	public GameObject myMusic1;
	public bool three;
	public bool five;
	public bool end;
	public bool two;
	public bool four;
	
	/// <summary>
	/// Every step flag starts true and is cleared when its block runs, so each transition happens
	/// once.
	/// </summary>
	public BoxClimax(){
		one = true;
		three = true;
		five = true;
		end = true;
		two = true;
		four = true;
	}
	// Use this for initialization
	public virtual void Start () {
		audio.volume = 0f;
	}
	
	// Update is called once per frame
	public virtual void Update () {
		
		if (NewSpinnerB1.imReady1 && one && !playing){
			audio.clip = track1;
			audio.Play();
			StartCoroutine("FadeInSound");
			playing = true;
			one = false;
		}
		
		// The blocks are checked independently in one frame. If counter jumps, as SkipToLerp's 46
		// does, all of them fire in order: track3 is played, then track5, and the last call leaves
		// a fade-out running on track5.
		if (CountingTrees.counter > 10 && two){
			// Stopping by name works only because the fades were started by string name. Without
			// it, a fade-in and a fade-out would fight over the volume.
			StopCoroutine("FadeInSound");
			StartCoroutine("FadeOutSound");
			two = false;
		}
		
		if (CountingTrees.counter > 22 && three){
			StopCoroutine("FadeOutSound");
			audio.clip = track3;
			audio.Play();
			StartCoroutine("FadeInSound");
			three = false;
		}
		

		
		if (CountingTrees.counter > 35 && four){
			StopCoroutine("FadeInSound");
			StartCoroutine("FadeOutSound");
			four = false;
		}
		
		if (CountingTrees.counter > 44 && five){
			StopCoroutine("FadeOutSound");
			audio.clip = track5;
			audio.Play();
			StartCoroutine("FadeInSound");
			five = false;
		}
		
		if (CountingTrees.counter > 45 && end){
			StopCoroutine("FadeInSound");
			StartCoroutine("FadeOutSound");
			end = false;
		}
	}//UPDATE
	
	public virtual IEnumerator FadeOutSound(){
		// An unassigned or destroyed myMusic1 tests false, so the fade is skipped.
		if (myMusic1){
			// 99 steps, 0.055 s apart, take about 5.4 s from 0.99 down to 0.01, then volume is set
			// to 0.
			for(var music = 99; music > 0; music--){
				
				myMusic1.audio.volume = music * 0.01f;
				yield return new WaitForSeconds(0.055f);
				
			}//FOR
			
			
			myMusic1.audio.volume = 0f;
		}//IF
	}//MF
	
	public virtual IEnumerator FadeInSound(){
		if (myMusic1){
			// 98 steps, 0.055 s apart, take about 5.4 s from 0.01 up to 0.98, then volume is set
			// to 1.
			for(var music = 1; music < 99; music++){
				
				myMusic1.audio.volume = music * 0.01f;
				yield return new WaitForSeconds(0.055f);
				
			}//FOR
			
			
			myMusic1.audio.volume = 1f;
		}//IF
	}//MF
}//CLASS
