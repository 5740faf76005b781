/*
 * Last step of the loop. It follows ResponsIndus11, and its flag is what ResponsIndus1 waits for
 * to start the next round.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ResponsIndus12 : MonoBehaviour
{
    public AudioClip[] pianoSounds;
    public static bool iHavePLayed12;

    public virtual void Start()
    {
        iHavePLayed12 = false;
    }

    public virtual void Update()
    {
        if (Input.GetButtonDown("Fire1") && ResponsIndus11.iHavePLayed11 == true && !(Spinner1.letsGo1) && NewSpinnerB2.imReady2)
        {
            audio.clip = pianoSounds[Random.Range(0, pianoSounds.Length)];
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
        yield return 0;
        // Setting this flag and clearing step eleven's a frame late lets ResponsIndus1 answer the
        // next press, not this one.
        iHavePLayed12 = true;
        ResponsIndus11.iHavePLayed11 = false;
    }
}
