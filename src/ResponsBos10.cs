/*
 * Plays a random clip one second after a Fire1 click, but only when ResponsBos9 has just played,
 * CountingTrees.counter is below 1 and NewSpinnerB1.imReady1 holds. It then takes the turn from
 * ResponsBos9.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class ResponsBos10 : MonoBehaviour
{
    public UnityEngine.AudioClip[] pianoSounds;
    [NonSerialized]
    public static bool iHavePLayed10;

    public ResponsBos10()
    {
    }

    public virtual void Start()
    {
        // Statics outlive the object, so the flag is cleared each time the object starts.
        iHavePLayed10 = false;
    }

    public virtual void Update()
    {
        if (UnityEngine.Input.GetButtonDown("Fire1") && ResponsBos9.iHavePLayed9 && !(CountingTrees.counter >= 1) && NewSpinnerB1.imReady1)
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
        // Setting the flags a frame later keeps a single click from advancing two links.
        yield return null;
        iHavePLayed10 = true;
        ResponsBos9.iHavePLayed9 = false;
    }

    public virtual void Main()
    {
    }
}
