/*
 * Starts and closes a twelve-step loop of click responses. The first Fire1 press needs no earlier
 * step, and later presses need ResponsIndus12 to have played. Every press also needs
 * Spinner1.letsGo1 false and NewSpinnerB2.imReady2 true.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ResponsIndus1 : MonoBehaviour
{
    public AudioClip[] pianoSounds;
    public bool play;
    public static bool iHavePLayed;

    public virtual void Start()
    {
        iHavePLayed = false;
        // play lets the first qualifying press start the loop. It is cleared on that press, so
        // afterwards only the second branch can fire.
        play = true;
    }

    public virtual void Update()
    {
        if (Input.GetButtonDown("Fire1") && play == true && !(Spinner1.letsGo1) && NewSpinnerB2.imReady2)
        {
            audio.clip = pianoSounds[Random.Range(0, pianoSounds.Length)];
            StartCoroutine(PlayMeLater());
            play = false;
            StartCoroutine(Check());
        }


        if (Input.GetButtonDown("Fire1") && ResponsIndus12.iHavePLayed12 == true && !(Spinner1.letsGo1) && NewSpinnerB2.imReady2)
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
        iHavePLayed = true;
        // Clearing step twelve's flag as this one is set moves the turn back to the start of the
        // loop.
        ResponsIndus12.iHavePLayed12 = false;
    }
}
