using System;
using UnityEngine;

[Serializable]
public class LerpAudioLaag2 : MonoBehaviour
{
    public bool notPlaying;

    public LerpAudioLaag2() => this.notPlaying = true;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (Raycasting.emitThem && !PlaySoundOnLerp.isClose)
        {
            // notPlaying is set back to true when the fade-out stops the source, so the next emit
            // plays it again.
            this.PlayTheAudio();
            audio.volume = audio.volume + 0.1f;
        }
        else
        {
            // Returning at zero skips StopPlaying, so the volume crosses below 0.01 with one step
            // left before Stop.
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
        // Stops only in the final fade step; for example at 0.005 volume the source stops, then
        // volume drops to zero.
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
