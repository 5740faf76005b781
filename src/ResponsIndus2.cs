/*
 * Second step of the loop. It answers a Fire1 press only after ResponsIndus1 has played, while
 * Spinner1.letsGo1 is false and NewSpinnerB2.imReady2 is true, playing a random clip one second
 * later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ResponsIndus2 : MonoBehaviour
{
    public AudioClip[] pianoSounds;
    public static bool iHavePLayed2;

    public virtual void Start()
    {
        // The shared static flag is reset here, so the chain starts clear when this script starts.
        iHavePLayed2 = false;
    }

    public virtual void Update()
    {
        if (Input.GetButtonDown("Fire1") && ResponsIndus1.iHavePLayed == true && !(Spinner1.letsGo1) && NewSpinnerB2.imReady2)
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
        iHavePLayed2 = true;
        ResponsIndus1.iHavePLayed = false;
    }
}
