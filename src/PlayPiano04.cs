/*
 * Plays the fourth link in a chain of click-driven piano responses. On a Fire1 press, once
 * PlayPiano03 has played, it picks one of three clips from the spinner flags. It then hands the
 * turn on by raising its own static flag and clearing PlayPiano03's.
 */
using UnityEngine;
using System.Collections;

public class PlayPiano04 : MonoBehaviour {
	public static bool iHavePLayed4;
	public AudioClip zomerAudio;
	public AudioClip zeeAudio;
	public AudioClip indusAudio;
	public bool oneTime = false;

	void Start () {
		// The flag is static, so it would keep its value across scene loads unless it is reset
		// here.
		iHavePLayed4 = false;
	}

	void Update () {
	
		if (Input.GetButtonDown("Fire1") && PlayPiano03.iHavePLayed3 && !NewSpinnerB.imReady) {
			audio.clip = zomerAudio;
			audio.Play();
			StartCoroutine(Check());
		}
		if (Input.GetButtonDown("Fire1") && PlayPiano03.iHavePLayed3 && NewSpinnerB.imReady && !NewSpinnerB2.imReady2) {
			audio.clip = zeeAudio;
			audio.Play();
			StartCoroutine(Check());
		}
		// Since && binds tighter than ||, this clip plays when spinner two is ready with under 45
		// trees, or when the height is at most 44590 and oneTime is unset. For example, with 50
		// trees and a height of 44000 it fires once, and then oneTime blocks it.
		if (Input.GetButtonDown("Fire1") && PlayPiano03.iHavePLayed3 && (NewSpinnerB2.imReady2 && CountingTrees.counter < 45 || Raycasting.myHight <= 44590 && Input.GetButtonDown("Fire1") && oneTime == false)) {
			audio.clip = indusAudio;
			audio.Play();
			if (Raycasting.myHight <= 44590) oneTime = true;
			StartCoroutine(Check());
		}
	}

	IEnumerator Check() {
		// Waiting one frame stops the next link, which needs a fresh GetButtonDown, from answering
		// this same press.
		yield return null;
		iHavePLayed4 = true;
		PlayPiano03.iHavePLayed3 = false;
	}
}
