using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class RandomToolsInterval : MonoBehaviour
{
    public AudioClip[] hitteSounds;
    public bool play;
    public int rangeRandom;

    public RandomToolsInterval() => this.play = true;

    public virtual void Update()
    {
        // The play flag keeps this from starting a new clip every frame while the wait coroutine
        // is still running.
        if (!NewSpinnerB2.imReady2 || !this.play)
            return;
        this.play = false;
        // The integer overload excludes the upper bound, so the wait is 10 to 14 seconds.
        this.rangeRandom = UnityEngine.Random.Range(10, 15);
        audio.clip = this.hitteSounds[UnityEngine.Random.Range(0, this.hitteSounds.Length)];
        audio.Play();
        this.StartCoroutine_Auto(this.WaitForRandomSeconds());
    }

    public virtual IEnumerator WaitForRandomSeconds()
    {
        yield return new WaitForSeconds(this.rangeRandom);
        // Re-arms the next random clip; if the object is disabled mid-wait, play stays false.
        this.play = true;
    }

    public virtual void Main()
    {
    }
}
