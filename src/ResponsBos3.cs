/*
 * Third link of the note chain. A Fire1 click while ResponsBos2.iHavePLayed2 is set,
 * CountingTrees.counter is below 1 and NewSpinnerB1.imReady1 holds plays a random clip one second
 * later, then passes the turn along.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class ResponsBos3 : MonoBehaviour
{
    public UnityEngine.AudioClip[] pianoSounds;
    [NonSerialized]
    public static bool iHavePLayed3;

    public ResponsBos3()
    {
    }

    public virtual void Start()
    {
        // The static flag is cleared here because it outlives the object.
        iHavePLayed3 = false;
    }

    public virtual void Update()
    {
        if (UnityEngine.Input.GetButtonDown("Fire1") && ResponsBos2.iHavePLayed2 && !(CountingTrees.counter >= 1) && NewSpinnerB1.imReady1)
        {
            // Choosing the clip at click time fixes which note sounds after the one-second delay.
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
        // Flags change only a frame later, after this click's GetButtonDown has gone false.
        yield return null;
        iHavePLayed3 = true;
        ResponsBos2.iHavePLayed2 = false;
    }

    public virtual void Main()
    {
    }
}
