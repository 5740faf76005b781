using System;
using UnityEngine;

[Serializable]
public class LerpAudioLaag5 : MonoBehaviour
{
    public AudioClip[] lurpmystic;
    public bool audioSamplePicked;

    public LerpAudioLaag5()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (Raycasting.emitThem && !PlaySoundOnLerp.isClose)
        {
            // One clip is chosen per Fire2 press; the flag is cleared when the button is released.
            this.PickAudioSample();
            audio.volume = audio.volume + 0.1f;
        }
        else if (!(audio.volume <= 0.0f))
            audio.volume = audio.volume - 0.01f;
        // Clearing on release means holding Fire2 keeps the same clip across emits.
        if (Input.GetButtonUp("Fire2"))
            this.audioSamplePicked = false;
    }

    public virtual void PickAudioSample()
    {
        if (this.audioSamplePicked)
            return;
        this.audioSamplePicked = true;
        audio.clip = this.lurpmystic[UnityEngine.Random.Range(0, this.lurpmystic.Length)];
        audio.Play();
    }

    public virtual void Main()
    {
    }
}
