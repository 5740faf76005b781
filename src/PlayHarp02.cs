/*
 * Answers a Fire1 click only while PlayHarp01.iHavePLayed is set and plays a random clip after a
 * one-second delay. It uses pianoSounds when Counting.counter is under 50 and extraSounds when it
 * is over 50, and plays nothing when the counter equals 50.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PlayHarp02 : MonoBehaviour
{
    public AudioClip[] pianoSounds;
    public AudioClip[] extraSounds;
    public static bool iHavePLayed2 = false;

    // Use this for initialization
    public virtual void Start()
    {
        iHavePLayed2 = false;
    }


    // Update is called once per frame
    public virtual void Update()
    {
        if (Input.GetButtonDown("Fire1") && PlayHarp01.iHavePLayed == true && Counting.counter < 50)
        {
            audio.clip = pianoSounds[Random.Range(0, pianoSounds.Length)];
            StartCoroutine(PlayMeLater());
            StartCoroutine(Check());

        }

        if (Input.GetButtonDown("Fire1") && PlayHarp01.iHavePLayed == true && Counting.counter > 50)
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
        // After one frame, the turn moves on: raising iHavePLayed2 lets PlayHarp03 answer the next
        // click, and clearing PlayHarp01's flag stops this component from answering again.
        yield return null;


        iHavePLayed2 = true;
        PlayHarp01.iHavePLayed = false;
    }
}
