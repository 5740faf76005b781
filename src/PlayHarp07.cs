/*
 * Answers a Fire1 click only while PlayHarp06.iHavePLayed6 is set and schedules a random clip one
 * second ahead. It draws from pianoSounds under a Counting.counter of 70 and from extraSounds over
 * 70, and plays nothing at exactly 70.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PlayHarp07 : MonoBehaviour
{
    public AudioClip[] pianoSounds;
    public AudioClip[] extraSounds;
    public static bool iHavePLayed7 = false;

    // Use this for initialization
    public virtual void Start()
    {
        iHavePLayed7 = false;
    }


    // Update is called once per frame
    public virtual void Update()
    {
        if (Input.GetButtonDown("Fire1") && PlayHarp06.iHavePLayed6 == true && Counting.counter < 70)
        {
            audio.clip = pianoSounds[Random.Range(0, pianoSounds.Length)];
            StartCoroutine(PlayMeLater());
            StartCoroutine(Check());

        }

        if (Input.GetButtonDown("Fire1") && PlayHarp06.iHavePLayed6 == true && Counting.counter > 70)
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
        // Waiting a frame keeps PlayHarp08 from answering the same click, since the Fire1 press is
        // over before iHavePLayed7 becomes true.
        yield return null;


        iHavePLayed7 = true;
        PlayHarp06.iHavePLayed6 = false;
    }
}
