/*
 * Starts and closes a twelve-step loop of sound responders, each playing a random clip one second
 * after a Fire1 press. The gate is CountingTrees.counter lying strictly between 0 and 44. The
 * first such press needs no predecessor. After that, this step fires only when ResponsInBos12
 * holds the turn, and it then passes the turn to ResponsInBos2.
 */
using System;
using UnityEngine;

[Serializable]
public class ResponsInBos1 : MonoBehaviour
{
    public AudioClip[] pianoSounds;

    /// <summary>
    /// True until the first trigger, so the opening press without a predecessor works once per run.
    /// </summary>
    public bool play;

    public static bool iHavePLayed;

    public void Start()
    {
        play = true;
        iHavePLayed = false;
    }

    public void Update()
    {
        if (Input.GetButtonDown("Fire1") && play)
        {
            // Both bounds are strict: a counter of 0 or 44 blocks the press, while 1 or 43 lets it
            // through.
            if (CountingTrees.counter < 44)
            {
                if (CountingTrees.counter > 0)
                {
                    audio.clip = pianoSounds[UnityEngine.Random.Range(0, pianoSounds.Length)];
                    StartCoroutine_Auto(PlayMeLater());
                    play = false;
                    StartCoroutine_Auto(Check());
                }
            }
        }
        // This is the loop-back path, taken when step twelve holds its flag, so the sequence
        // repeats from here.
        if (Input.GetButtonDown("Fire1") && ResponsInBos12.iHavePLayed12)
        {
            if (CountingTrees.counter < 44)
            {
                if (CountingTrees.counter > 0)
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
        yield return null;
        iHavePLayed = true;
        ResponsInBos12.iHavePLayed12 = false;
    }
}
