/*
 * Starts a separate response chain. It plays a random piano clip one second after the first click,
 * or after a click that arrives once Respons112 has played, and then passes the turn on.
 */
using UnityEngine;
using System.Collections;

public class Respons101 : MonoBehaviour {
	public AudioClip[] pianoSounds;
	public bool play;
	public static bool iHavePLayed;

	void Start () {
		iHavePLayed = false;
		play = true;
	}

	void Update () {
	
		// play is true only until the first press, so this branch opens the chain once.
		if (Input.GetButtonDown("Fire1") && play) {
			// The int overload of Random.Range excludes its upper bound, giving indices 0 to
			// Length-1. The array needs at least one clip.
			audio.clip = pianoSounds[Random.Range(0, pianoSounds.Length)];
			StartCoroutine(PlayMeLater());
			play = false;
			StartCoroutine(Check());
		}
		// Respons112's flag hands the turn back here, which closes the loop.
		if (Input.GetButtonDown("Fire1") && Respons112.iHavePLayed12 && !NewSpinnerB.imReady) {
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
		iHavePLayed = true;
		Respons112.iHavePLayed12 = false;
	}
}
