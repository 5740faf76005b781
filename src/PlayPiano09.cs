/*
 * Ninth link of the piano chain. It waits for PlayPiano08's flag, plays a clip chosen by the
 * spinner flags on Fire1, and hands the turn on one frame later.
 */
using UnityEngine;
using System.Collections;

public class PlayPiano09 : MonoBehaviour {
	public static bool iHavePLayed9;
	public AudioClip zomerAudio;
	public AudioClip zeeAudio;
	public AudioClip indusAudio;

	void Start () {
		iHavePLayed9 = false;
	}

	void Update () {
	
		if (Input.GetButtonDown("Fire1") && PlayPiano08.iHavePLayed8 && !NewSpinnerB.imReady) {
			audio.clip = zomerAudio;
			audio.Play();
			StartCoroutine(Check());
		}
		if (Input.GetButtonDown("Fire1") && PlayPiano08.iHavePLayed8 && NewSpinnerB.imReady && !NewSpinnerB2.imReady2) {
			audio.clip = zeeAudio;
			audio.Play();
			StartCoroutine(Check());
		}
		// This branch tests only imReady2. If imReady is false while imReady2 is true, the first
		// branch runs too, and the clip assigned here wins.
		if (Input.GetButtonDown("Fire1") && PlayPiano08.iHavePLayed8 && NewSpinnerB2.imReady2) {
			audio.clip = indusAudio;
			audio.Play();
			StartCoroutine(Check());
		}
	}

	IEnumerator Check() {
		// The one-frame delay keeps PlayPiano10 from answering this same press.
		yield return null;
		iHavePLayed9 = true;
		PlayPiano08.iHavePLayed8 = false;
	}
}
