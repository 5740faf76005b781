/*
 * Ninth step of the chain. It waits for step eight's flag and a CountingTrees.counter strictly
 * between 0 and 44, then plays a random clip one second after the Fire1 press.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ResponsInBos9 : MonoBehaviour
{
    public AudioClip[] pianoSounds;
    public static bool iHavePLayed9;

    public virtual void Start()
    {
        iHavePLayed9 = false;
    }

    public virtual void Update()
    {
        if (Input.GetButtonDown("Fire1") && ResponsInBos8.iHavePLayed8 == true && CountingTrees.counter < 44 && CountingTrees.counter > 0)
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
        // The handoff happens a frame after the press, so that press can't also satisfy a later
        // step's check.
        yield return 0;
        iHavePLayed9 = true;
        ResponsInBos8.iHavePLayed8 = false;
    }
}
