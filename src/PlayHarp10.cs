/*
 * Answers a Fire1 click only while PlayHarp09.iHavePLayed9 is set and plays a random clip one
 * second later. It chooses pianoSounds under a Counting.counter of 70 and extraSounds over 70, and
 * stays silent when the counter is exactly 70.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PlayHarp10 : MonoBehaviour
{
    public AudioClip[] pianoSounds;
    public AudioClip[] extraSounds;
    public static bool iHavePLayed10 = false;

    // Use this for initialization
    public virtual void Start()
    {
        iHavePLayed10 = false;
    }


    // Update is called once per frame
    public virtual void Update()
    {
        if (Input.GetButtonDown("Fire1") && PlayHarp09.iHavePLayed9 == true && Counting.counter < 70)
        {
            audio.clip = pianoSounds[Random.Range(0, pianoSounds.Length)];
            StartCoroutine(PlayMeLater());
            StartCoroutine(Check());

        }

        if (Input.GetButtonDown("Fire1") && PlayHarp09.iHavePLayed9 == true && Counting.counter > 70)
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
        // The one-frame wait lets the click's press end before iHavePLayed10 is raised, and
        // clearing PlayHarp09's flag ends that component's turn.
        yield return null;


        iHavePLayed10 = true;
        PlayHarp09.iHavePLayed9 = false;
    }
}
