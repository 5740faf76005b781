using System;
using UnityEngine;

[Serializable]
public class LerpAudioLaag3 : MonoBehaviour
{
    public bool notPlaying;

    public LerpAudioLaag3() => this.notPlaying = true;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (Raycasting.emitThem && !PlaySoundOnLerp.isClose)
        {
            // notPlaying is reset when the fade-out stops the source, so each emit after a full
            // fade-out starts playback again.
            this.PlayTheAudio();
            audio.volume = audio.volume + 0.1f;
        }
        else
        {
            // At zero volume nothing happens; the source was already stopped on the way down.
            if (audio.volume <= 0.0)
                return;
            this.StopPlaying();
            audio.volume = audio.volume - 0.01f;
        }
    }

    public virtual void PlayTheAudio()
    {
        if (!this.notPlaying)
            return;
        audio.Play();
        this.notPlaying = false;
    }

    public virtual void StopPlaying()
    {
        // Only the last fade step, below 0.01, stops the source, so the fade stays audible until
        // then.
        if (!(audio.volume >= 0.01f))
        {
            audio.Stop();
            this.notPlaying = true;
        }
    }

    public virtual void Main()
    {
    }
}
