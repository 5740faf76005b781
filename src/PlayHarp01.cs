/*
 * Plays a random harp clip one second after a Fire1 click and is the first link of a turn-passing
 * chain. It answers when its own play flag or PlayHarp12.iHavePLayed12 is set, and Check hands the
 * turn to PlayHarp02 through iHavePLayed. Counting.counter chooses the clip set and can block
 * playing, because a counter of exactly 25 matches no branch.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PlayHarp01 : MonoBehaviour
{
    public AudioClip[] pianoSounds;
    public AudioClip[] extraSounds;
    public bool play = false;
    public static bool iHavePLayed = false;

    // Use this for initialization
    public virtual void Start()
    {
        iHavePLayed = false;
    }

    // Update is called once per frame
    public virtual void Update()
    {
        if (Input.GetButtonDown("Fire1") && play == true && Counting.counter < 5)
        {
            audio.clip = pianoSounds[Random.Range(0, pianoSounds.Length)];
            StartCoroutine(PlayMeLater());
            play = false;
            StartCoroutine(Check());
        }
        if (Input.GetButtonDown("Fire1") && PlayHarp12.iHavePLayed12 == true && Counting.counter < 25)
        {
            audio.clip = pianoSounds[Random.Range(0, pianoSounds.Length)];
            StartCoroutine(PlayMeLater());
            StartCoroutine(Check());
        }
        if (Input.GetButtonDown("Fire1") && PlayHarp12.iHavePLayed12 == true && Counting.counter > 25)
        {
            audio.clip = extraSounds[Random.Range(0, extraSounds.Length)];
            StartCoroutine(PlayMeLater());
            print("Play 1");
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
        // The one-frame wait lets this click's Fire1 press end before iHavePLayed is raised, so
        // PlayHarp02 answers the next click rather than this one.
        yield return null;

        play = false;
        iHavePLayed = true;
        PlayHarp12.iHavePLayed12 = false;
    }
}
