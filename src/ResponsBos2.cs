/*
 * Answers the click after ResponsBos1's note. When ResponsBos1.iHavePLayed is set, counter is
 * below 1 and imReady1 holds, it queues a random clip for one second later, then takes the turn
 * from ResponsBos1.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class ResponsBos2 : MonoBehaviour
{
    public UnityEngine.AudioClip[] pianoSounds;
    [NonSerialized]
    public static bool iHavePLayed2;

    public ResponsBos2()
    {
    }

    public virtual void Start()
    {
        // Reset at start since static fields persist past the object.
        iHavePLayed2 = false;
    }

    public virtual void Update()
    {
        if (UnityEngine.Input.GetButtonDown("Fire1") && ResponsBos1.iHavePLayed && !(CountingTrees.counter >= 1) && NewSpinnerB1.imReady1)
        {
            audio.clip = pianoSounds[UnityEngine.Random.Range(0, pianoSounds.Length)];
            StartCoroutine_Auto(PlayMeLater());
            StartCoroutine_Auto(Check());
        }
    }

    public virtual System.Collections.IEnumerator PlayMeLater()
    {
        yield return new WaitForSeconds(1);
        audio.Play();
    }

    public virtual System.Collections.IEnumerator Check()
    {
        // The next frame's flag change keeps ResponsBos3 from playing on this same click.
        yield return null;
        iHavePLayed2 = true;
        ResponsBos1.iHavePLayed = false;
    }

    public virtual void Main()
    {
    }
}
