using System;
using UnityEngine;

[Serializable]
public class LerpAudioLaag4 : MonoBehaviour
{
    public bool notPlaying;

    public LerpAudioLaag4() => this.notPlaying = true;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (Raycasting.emitThem && !PlaySoundOnLerp.isClose)
        {
            // Play is guarded by notPlaying, which StopPlaying restores once the source stops.
            this.PlayTheAudio();
            audio.volume = audio.volume + 0.1f;
        }
        else
        {
            // Zero volume ends the fade; StopPlaying already ran on the step that crossed 0.01.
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
        // Stopping only below 0.01 lets the 0.01-per-frame fade finish before playback ends.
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
