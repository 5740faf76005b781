/*
 * Keeps the attached particle system stopped until the tree counter rises above zero, then plays
 * it once. Past 44 it shrinks the particle start size by 0.05 per frame, and it clears and stops
 * the system while InstatiateLaatsteNest.heIsNear is set.
 */
using UnityEngine;


public class StartParticleBlur : MonoBehaviour
{
    private ParticleSystem myParticles;
    public bool playing;

    void Start()
    {
        myParticles = (ParticleSystem)GetComponent(typeof(ParticleSystem));
        myParticles.Clear();
        myParticles.Stop();
       
    }

    void Update()
    {
        if (CountingTrees.counter > 0 && !playing)
        {
            myParticles.Play();
            playing = true;
        }
        if (CountingTrees.counter > 44 && myParticles.startSize > 0)
            myParticles.startSize = myParticles.startSize - 0.05f;

        if (InstatiateLaatsteNest.heIsNear)
        {
            myParticles.Clear();
            myParticles.Stop();
        }

    }

   
	
	
		
}
