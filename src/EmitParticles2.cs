/*
 * Controls a particle emitter that starts off and is switched by the Fire1 button, according to
 * its truncated distance from playerDist. Both Fire1 branches need imGood, which is set 16 seconds
 * after CountingTrees.counter passes 45. Knijpkat2.noMore turns emission off every frame.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class EmitParticles2 : MonoBehaviour {
	public Transform playerDist;
	public int dist;
	public bool done = false;
	public bool imGood = false;
	public void  Start (){
		particleEmitter.emit = false;
	}
	public virtual void Update() {
		// The cast truncates, so a distance of 5.9 gives 5, which the far Fire1 branch takes.
		dist = (int)Vector3.Distance(playerDist.position, transform.position);
		if (CountingTrees.counter > 45) {
			// A new delay starts every frame while the counter stays above 45, so the first one to
			// finish sets imGood.
			StartCoroutine(WaitForSixteenSeconds());
		}
		if (Input.GetButtonDown("Fire1") && dist >= 5 &&done==false && imGood) {
			StartCoroutine(OneBurst());
		}
		if (Input.GetButtonDown("Fire1") && dist < 5&&imGood) {
			particleEmitter.emit = true;
			// Setting done stops later far presses from starting bursts.
			done = true;
		}
		if (Knijpkat2.noMore) {
			particleEmitter.emit = false;
		}
	}
	public virtual IEnumerator OneBurst() {
		yield return new WaitForSeconds(0.95f);
		particleEmitter.emit = true;
		yield return new WaitForSeconds(0.2f);
		particleEmitter.emit = false;
	}
	public virtual IEnumerator WaitForSixteenSeconds() {
		yield return new WaitForSeconds(16);
		imGood = true;
	}
}
