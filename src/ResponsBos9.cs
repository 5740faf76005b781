/*
 * Plays a random clip one second after a Fire1 press, but only while ResponsBos8 holds the turn
 * flag, CountingTrees.counter is below 1 and NewSpinnerB1.imReady1 is set. It then takes the turn
 * into iHavePLayed9.
 */
using System;
using UnityEngine;

[Serializable]
public class ResponsBos9 : MonoBehaviour
{
    public AudioClip[] pianoSounds;

    public static bool iHavePLayed9;

    public void Start()
    {
        iHavePLayed9 = false;
    }

    public void Update()
    {
        if (Input.GetButtonDown("Fire1") && ResponsBos8.iHavePLayed8)
        {
            if (CountingTrees.counter < 1)
            {
                if (NewSpinnerB1.imReady1)
                {
                    audio.clip = pianoSounds[UnityEngine.Random.Range(0, pianoSounds.Length)];
                    StartCoroutine_Auto(PlayMeLater());
                    StartCoroutine_Auto(Check());
                }
            }
        }
    }

    public System.Collections.IEnumerator PlayMeLater()
    {
        yield return new WaitForSeconds(1);
        audio.Play();
    }

    public System.Collections.IEnumerator Check()
    {
        // The one-frame wait means the turn changes only after this frame's Update calls. A single
        // press therefore cannot trigger the step after this one too.
        yield return null;
        iHavePLayed9 = true;
        ResponsBos8.iHavePLayed8 = false;
    }
}
