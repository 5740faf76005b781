/*
 * Eighth link of the piano chain. It reads PlayPiano07's flag and the spinner flags on each Fire1
 * press, plays the matching clip, and raises iHavePLayed8 a frame later while clearing
 * PlayPiano07's flag.
 */
using UnityEngine;
using System.Collections;

public class PlayPiano08 : MonoBehaviour {
	public static bool iHavePLayed8;
	public AudioClip zomerAudio;
	public AudioClip zeeAudio;
	public AudioClip indusAudio;
	public bool oneTime = false;
	 
	void Start () {
		iHavePLayed8 = false;
	}

	void Update () {
	
		if (Input.GetButtonDown("Fire1") && PlayPiano07.iHavePLayed7 && !NewSpinnerB.imReady) {
			audio.clip = zomerAudio;
			audio.Play();
			StartCoroutine(Check());
		}
		if (Input.GetButtonDown("Fire1") && PlayPiano07.iHavePLayed7 && NewSpinnerB.imReady && !NewSpinnerB2.imReady2) {
			audio.clip = zeeAudio;
			audio.Play();
			StartCoroutine(Check());
		}
		// Either of two paths opens the third clip: spinner two ready with fewer than 45 trees, or
		// a height of at most 44590 before oneTime is set.
		if (Input.GetButtonDown("Fire1") && PlayPiano07.iHavePLayed7 && (NewSpinnerB2.imReady2 && CountingTrees.counter < 45 || Raycasting.myHight <= 44590 && Input.GetButtonDown("Fire1") && oneTime == false)) {
			audio.clip = indusAudio;
			audio.Play();
			// oneTime is per instance and is never reset in this class.
			if (Raycasting.myHight <= 44590) oneTime = true;
			StartCoroutine(Check());
		}
	}

	IEnumerator Check() {
		// Without the one-frame wait, PlayPiano09 could see iHavePLayed8 and answer the same
		// click.
		yield return null;
		iHavePLayed8 = true;
		PlayPiano07.iHavePLayed7 = false;
	}
}
