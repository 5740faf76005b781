/*
 * Waits for NewSpinnerB1.imReady1, then creates one copy of bosAudio at this object's position and
 * rotation.
 */
using System;
using UnityEngine;

[Serializable]
public class SpawnTheAudioObjects : MonoBehaviour
{
    public bool created;
    public UnityEngine.GameObject bosAudio;

    public SpawnTheAudioObjects()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (NewSpinnerB1.imReady1)
        {
            if (!created)
            {
                UnityEngine.Object.Instantiate(bosAudio, transform.position, transform.rotation);
                // Set right after spawning, so later frames with the flag still true add no
                // further copies.
                created = true;
            }
        }
    }

    public virtual void Main()
    {
    }
}
