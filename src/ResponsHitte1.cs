/*
 * Starts and closes a twelve-step loop of sound responders, each playing a random clip one second
 * after a Fire1 press. The gates are NewSpinnerB.imReady being set and NewSpinnerB2.imOn2 being
 * clear. The first such press needs no predecessor. After that, this step fires only when
 * ResponsHitte12 has taken the turn, and it then hands the turn on to ResponsHitte2.
 */
using System;
using UnityEngine;

[Serializable]
public class ResponsHitte1 : MonoBehaviour
{
    public AudioClip[] pianoSounds;

    /// <summary>
    /// Set in Start and cleared on the first trigger, so the unconditional start happens once per
    /// run.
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
            if (NewSpinnerB.imReady)
            {
                if (!NewSpinnerB2.imOn2)
                {
                    audio.clip = pianoSounds[UnityEngine.Random.Range(0, pianoSounds.Length)];
                    StartCoroutine_Auto(PlayMeLater());
                    play = false;
                    StartCoroutine_Auto(Check());
                }
            }
        }
        // This is the loop-back path: once step twelve holds its flag, the next gated press
        // restarts the sequence here.
        if (Input.GetButtonDown("Fire1") && ResponsHitte12.iHavePLayed12)
        {
            if (NewSpinnerB.imReady)
            {
                if (!NewSpinnerB2.imOn2)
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
        ResponsHitte12.iHavePLayed12 = false;
    }
}
