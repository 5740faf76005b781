/*
 * Takes its turn after ResponsBos10. On a Fire1 click, while CountingTrees.counter is below 1 and
 * NewSpinnerB1.imReady1 holds, it picks a random clip, plays it after one second, then sets its
 * own flag and clears ResponsBos10's.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class ResponsBos11 : MonoBehaviour
{
    public UnityEngine.AudioClip[] pianoSounds;
    [NonSerialized]
    public static bool iHavePLayed11;

    public ResponsBos11()
    {
    }

    public virtual void Start()
    {
        // The static flag would otherwise keep its old value from an earlier run.
        iHavePLayed11 = false;
    }

    public virtual void Update()
    {
        if (UnityEngine.Input.GetButtonDown("Fire1") && ResponsBos10.iHavePLayed10 && !(CountingTrees.counter >= 1) && NewSpinnerB1.imReady1)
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
        // Deferred one frame so that ResponsBos12 does not react to the same click.
        yield return null;
        iHavePLayed11 = true;
        ResponsBos10.iHavePLayed10 = false;
    }

    public virtual void Main()
    {
    }
}
