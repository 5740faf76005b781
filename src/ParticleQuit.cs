/*
 * Plays the attached ParticleSystem from the start and, once LerpRoute64.nearMe64 is set, removes
 * live particles and stops emitting.
 */
using UnityEngine;

public class ParticleQuit : MonoBehaviour
{
	ParticleSystem myParticles;

	public virtual void Start()
	{
		myParticles = (ParticleSystem)this.GetComponent(typeof(ParticleSystem));
		myParticles.Play();
	}

	public virtual void Update()
	{
		if (LerpRoute64.nearMe64)
		{
			myParticles.Clear();
			myParticles.Stop();
		}
	}
}
