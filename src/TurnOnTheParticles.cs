/*
 * The particle emitter emits only while the Fire1 button is held.
 */
using UnityEngine;

public class TurnOnTheParticles : MonoBehaviour
{
    void Update()
    {
        if (Input.GetButton("Fire1"))
            particleEmitter.emit = true;
        else
            particleEmitter.emit = false;

    }
}
