/*
 * Ninth step of the loop. It answers a Fire1 press after ResponsIndus8 has played and hands the
 * turn to step ten a frame later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ResponsIndus9 : MonoBehaviour
{
    public AudioClip[] pianoSounds;
    public static bool iHavePLayed9;

    public virtual void Start()
    {
        iHavePLayed9 = false;
    }

    public virtual void Update()
    {
        if (Input.GetButtonDown("Fire1") && ResponsIndus8.iHavePLayed8 == true && !(Spinner1.letsGo1) && NewSpinnerB2.imReady2)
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
        // The one-frame wait stops the press that triggered this step from also meeting step ten's
        // check.
        yield return 0;
        iHavePLayed9 = true;
        ResponsIndus8.iHavePLayed8 = false;
    }
}
