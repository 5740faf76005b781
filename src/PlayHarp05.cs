/*
 * Answers a Fire1 click only while PlayHarp04.iHavePLayed4 is set and plays a random clip one
 * second later. The switch to extraSounds comes earlier here: the counter must be over 30,
 * pianoSounds is used under 30, and nothing plays at exactly 30.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PlayHarp05 : MonoBehaviour
{
    public AudioClip[] pianoSounds;
    public AudioClip[] extraSounds;
    public static bool iHavePLayed5 = false;

    // Use this for initialization
    public virtual void Start()
    {
        iHavePLayed5 = false;
    }

    // Update is called once per frame
    public virtual void Update()
    {
        if (Input.GetButtonDown("Fire1") && PlayHarp04.iHavePLayed4 == true && Counting.counter < 30)
        {
            // Random.Range with integer bounds excludes the upper bound, so the index runs from 0
            // to Length - 1, and an empty array throws here.
            audio.clip = pianoSounds[Random.Range(0, pianoSounds.Length)];
            StartCoroutine(PlayMeLater());
            StartCoroutine(Check());

        }

        if (Input.GetButtonDown("Fire1") && PlayHarp04.iHavePLayed4 == true && Counting.counter > 30)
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
        yield return null;


        iHavePLayed5 = true;
        PlayHarp04.iHavePLayed4 = false;
    }
}
