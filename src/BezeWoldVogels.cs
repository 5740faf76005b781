/*
 * Particle effect that starts stopped and plays once CountingTrees.counter exceeds 45. It slows
 * and then shrinks while InstatiateLaatsteNest.heIsNear is set, and it is wiped when
 * LerpRoute1.nearMe is set.
 */
using UnityEngine;

public class BezeWoldVogels : MonoBehaviour {
	
	public int amount = 600;
	private ParticleSystem myParticles;
	public bool playing;
	
	
	public virtual void Start () {
		
		myParticles = (ParticleSystem) GetComponent(typeof(ParticleSystem));
		myParticles.startSpeed = 8f;
		myParticles.Stop();
		
	}//UP
	
	
	public virtual void Update () {//PP
		if (InstatiateLaatsteNest.heIsNear ){
			if (myParticles.startSpeed > 1f){
				myParticles.startSpeed = myParticles.startSpeed - 0.1f;
			}
		}
		// Size only starts to shrink once speed is below 2. Falling 0.1 per frame from 8, that
		// takes about 61 frames.
		if (myParticles.startSpeed < 2f ){
			if (myParticles.startSize > 0f ){
				myParticles.startSize = myParticles.startSize - 0.01f;
			}
		}

		if (CountingTrees.counter > 45 && !playing ){
			myParticles.Play();
			playing = true;
		}

		if (LerpRoute1.nearMe ){
			// Clear removes particles already in flight, which Stop alone would let finish.
			// playing stays true, so the effect never restarts.
			myParticles.Clear();
			myParticles.Stop();
		}
		
	}//UPDATE
}//CLASS
