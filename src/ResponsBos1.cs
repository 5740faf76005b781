/*
 * Opens a click-driven chain of piano notes. On Fire1, while CountingTrees.counter is below 1 and
 * NewSpinnerB1.imReady1 holds, it picks a random clip, plays it a second later and hands its turn
 * on through iHavePLayed. It plays once freely, then again only after ResponsBos12 has played.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class ResponsBos1 : MonoBehaviour
{
    public UnityEngine.AudioClip[] pianoSounds;
    public bool play;
    [NonSerialized]
    public static bool iHavePLayed;

    public ResponsBos1()
    {
    }

    public virtual void Start()
    {
        iHavePLayed = false;
        play = true;
    }

    public virtual void Update()
    {
        if (UnityEngine.Input.GetButtonDown("Fire1") && play && !(CountingTrees.counter >= 1) && NewSpinnerB1.imReady1)
        {
            // The int overload of Random.Range excludes the upper bound, so every clip index can
            // be picked.
            audio.clip = pianoSounds[UnityEngine.Random.Range(0, pianoSounds.Length)];
            StartCoroutine_Auto(PlayMeLater());
            play = false;
            StartCoroutine_Auto(Check());
        }
        if (UnityEngine.Input.GetButtonDown("Fire1") && ResponsBos12.iHavePLayed12 && !(CountingTrees.counter >= 1) && NewSpinnerB1.imReady1)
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
        // Waiting one frame lets the click's GetButtonDown turn false before the next link sees
        // the flag, so one click plays one note.
        yield return null;
        iHavePLayed = true;
        ResponsBos12.iHavePLayed12 = false;
    }

    public virtual void Main()
    {
    }
}
