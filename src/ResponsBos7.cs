/*
 * Plays a random clip one second after a Fire1 press, but only while ResponsBos6 holds the turn
 * flag, CountingTrees.counter is below 1 and NewSpinnerB1.imReady1 is set. It then takes the turn
 * into iHavePLayed7.
 */
using System;
using UnityEngine;

[Serializable]
public class ResponsBos7 : MonoBehaviour
{
    public AudioClip[] pianoSounds;

    public static bool iHavePLayed7;

    public void Start()
    {
        // The static flag keeps its value beyond this object, so Start clears it and the chain
        // begins with this step not yet reached.
        iHavePLayed7 = false;
    }

    public void Update()
    {
        if (Input.GetButtonDown("Fire1") && ResponsBos6.iHavePLayed6)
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
        yield return null;
        iHavePLayed7 = true;
        ResponsBos6.iHavePLayed6 = false;
    }
}
