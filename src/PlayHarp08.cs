/*
 * Answers a Fire1 click only while PlayHarp07.iHavePLayed7 is set and plays a random clip after a
 * one-second delay. Its threshold is 60: pianoSounds below it, extraSounds above it, and no sound
 * when Counting.counter equals 60 exactly.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PlayHarp08 : MonoBehaviour
{
    public AudioClip[] pianoSounds;
    public AudioClip[] extraSounds;
    public static bool iHavePLayed8 = false;

    // Use this for initialization
    public virtual void Start()
    {
        iHavePLayed8 = false;
    }


    // Update is called once per frame
    public virtual void Update()
    {
        if (Input.GetButtonDown("Fire1") && PlayHarp07.iHavePLayed7 == true && Counting.counter < 60)
        {
            audio.clip = pianoSounds[Random.Range(0, pianoSounds.Length)];
            StartCoroutine(PlayMeLater());
            StartCoroutine(Check());

        }

        if (Input.GetButtonDown("Fire1") && PlayHarp07.iHavePLayed7 == true && Counting.counter > 60)
        {
            audio.clip = extraSounds[Random.Range(0, extraSounds.Length)];
            StartCoroutine(PlayMeLater());
            StartCoroutine(Check());

        }
    }

    public virtual IEnumerator PlayMeLater()
    {
        yield return new WaitForSeconds(1);

        audio.Play();
    }

    public virtual IEnumerator Check()
    {
        // One frame later, raising iHavePLayed8 gives the turn to PlayHarp09, and clearing
        // PlayHarp07's flag takes the turn away from that component.
        yield return null;


        iHavePLayed8 = true;
        PlayHarp07.iHavePLayed7 = false;
    }
}
