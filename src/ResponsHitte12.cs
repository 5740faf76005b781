/*
 * Plays a random clip one second after a Fire1 press, but only while ResponsHitte11 holds the turn
 * flag and the spinner gates allow it. A frame later it sets iHavePLayed12, which ResponsHitte1
 * reads to restart the loop.
 */
using System;
using UnityEngine;

[Serializable]
public class ResponsHitte12 : MonoBehaviour
{
    public AudioClip[] pianoSounds;

    public static bool iHavePLayed12;

    public void Start()
    {
        iHavePLayed12 = false;
    }

    public void Update()
    {
        if (Input.GetButtonDown("Fire1") && ResponsHitte11.iHavePLayed11)
        {
            if (NewSpinnerB.imReady)
            {
                // If NewSpinnerB2.imOn2 is set, the press is ignored and ResponsHitte11 keeps the
                // turn for a later press.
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
        iHavePLayed12 = true;
        ResponsHitte11.iHavePLayed11 = false;
    }
}
