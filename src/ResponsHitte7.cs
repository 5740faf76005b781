/*
 * Plays a random clip one second after a Fire1 press, but only while ResponsHitte6 holds the turn
 * flag, NewSpinnerB.imReady is set and NewSpinnerB2.imOn2 is clear. A frame later it takes the
 * turn into iHavePLayed7.
 */
using System;
using UnityEngine;

[Serializable]
public class ResponsHitte7 : MonoBehaviour
{
    public AudioClip[] pianoSounds;

    public static bool iHavePLayed7;

    public void Start()
    {
        iHavePLayed7 = false;
    }

    public void Update()
    {
        if (Input.GetButtonDown("Fire1") && ResponsHitte6.iHavePLayed6)
        {
            if (NewSpinnerB.imReady)
            {
                if (!NewSpinnerB2.imOn2)
                {
                    // The clip is chosen afresh on each trigger from a uniform index below
                    // pianoSounds.Length. An empty array throws here.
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
        ResponsHitte6.iHavePLayed6 = false;
    }
}
