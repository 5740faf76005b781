/*
 * Follows ResponsBos11 in the note chain. It plays a random clip a second after a qualifying Fire1
 * click, then raises iHavePLayed12, which ResponsBos1 waits on to play again, and clears
 * ResponsBos11's flag.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class ResponsBos12 : MonoBehaviour
{
    public UnityEngine.AudioClip[] pianoSounds;
    [NonSerialized]
    public static bool iHavePLayed12;

    public ResponsBos12()
    {
    }

    public virtual void Start()
    {
        // Cleared on start because the static keeps its value beyond this object's life.
        iHavePLayed12 = false;
    }

    public virtual void Update()
    {
        if (UnityEngine.Input.GetButtonDown("Fire1") && ResponsBos11.iHavePLayed11 && !(CountingTrees.counter >= 1) && NewSpinnerB1.imReady1)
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
        // One frame's delay stops ResponsBos1 from answering the very click that triggered this.
        yield return null;
        iHavePLayed12 = true;
        ResponsBos11.iHavePLayed11 = false;
    }

    public virtual void Main()
    {
    }
}
