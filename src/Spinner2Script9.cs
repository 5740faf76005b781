/*
 * Raises this object's audio by 0.01 per frame until it reaches 0.8 while NewSpinner2.noMore2 is
 * clear; NewSpinnerB2.imReady2 then starts a single fade of myObject's audio.
 */
using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class Spinner2Script9 : MonoBehaviour
{
    public virtual void Update()
    {
        // This copy has a higher threshold of 150, so it joins in later than scripts 7 and 8.
        if (NewSpinnerB2.speed2 > 150 && this.audio.volume < 0.8f && !NewSpinner2.noMore2)
        {
            this.audio.volume = this.audio.volume + 0.01f;
        }
        if (NewSpinnerB2.imReady2 && !this.fading)
        {
            StartCoroutine(FadeOutSound());
            // Without this flag, every later frame with imReady2 set would start another
            // overlapping fade.
            this.fading = true;
        }
    }

    public virtual IEnumerator FadeOutSound()
    {
        if (this.myObject)
        {
            // Volume steps from 0.99 down to 0.01 with a 0.015 s wait per step, about 1.5 s in
            // all, then is set to zero.
            int i = 99;
            while (i > 0)
            {
                this.myObject.audio.volume = i * 0.01f;
                yield return new WaitForSeconds(0.015f);
                i--;
            }
            this.myObject.audio.volume = 0f;
        }
        yield break;
    }

    public bool fading = false;

    public GameObject myObject;
}
