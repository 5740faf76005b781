/*
 * Second link of the response chain. It plays a random clip one second after a press that arrives
 * while Respons101 holds the turn and NewSpinnerB is not ready.
 */
using UnityEngine;
using System.Collections;

public class Respons102 : MonoBehaviour {
	public AudioClip[] pianoSounds;
	public static bool iHavePLayed2;

	void Start () {
		iHavePLayed2 = false;
	}

	void Update () {

		if (Input.GetButtonDown("Fire1") && Respons101.iHavePLayed && !NewSpinnerB.imReady) {
				audio.clip = pianoSounds[Random.Range(0, pianoSounds.Length)];
				StartCoroutine(PlayMeLater());
				StartCoroutine(Check());
		}
	}

	IEnumerator PlayMeLater() {
		yield return new WaitForSeconds(1);
		audio.Play();
	}

	IEnumerator Check() {
		yield return null;
		iHavePLayed2 = true;
		// Clearing Respons101's flag ends its turn, so it will not answer further clicks until the
		// chain returns.
		Respons101.iHavePLayed = false;
	}
}
