/*
 * Plays a random clip one second after a Fire1 press, but only while ResponsInBos10 holds the turn
 * flag and CountingTrees.counter lies strictly between 0 and 44. A frame later it takes the turn
 * into iHavePLayed11.
 */
using System;
using UnityEngine;

[Serializable]
public class ResponsInBos11 : MonoBehaviour
{
    public AudioClip[] pianoSounds;

    public static bool iHavePLayed11;

    public void Start()
    {
        iHavePLayed11 = false;
    }

    public void Update()
    {
        if (Input.GetButtonDown("Fire1") && ResponsInBos10.iHavePLayed10)
        {
            if (CountingTrees.counter < 44)
            {
                if (CountingTrees.counter > 0)
                {
                    // Integer Random.Range excludes its upper bound, so five clips give indices 0
                    // to 4. An empty array makes this throw.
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
        iHavePLayed11 = true;
        ResponsInBos10.iHavePLayed10 = false;
    }
}
