using System;
using UnityEngine;

[Serializable]
public class LerpAudioLaag1 : MonoBehaviour
{
    public AudioClip[] lurpwind;
    public bool audioSamplePicked;

    public LerpAudioLaag1()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (Raycasting.emitThem && !PlaySoundOnLerp.isClose)
        {
            // Picks and starts a clip only once per Fire2 press; calling it every frame would
            // restart playback each frame.
            this.PickAudioSample();
            // Rises 0.1 per frame, reaching full volume in about ten frames, while the fade-out at
            // 0.01 takes about a hundred.
            if (!(audio.volume >= 1.0f))
                audio.volume = audio.volume + 0.1f;
        }
        if (PlaySoundOnLerp.isClose && !(audio.volume <= 0.0f))
            audio.volume = audio.volume - 0.01f;
        // Releasing Fire2 re-arms PickAudioSample so the next emit chooses a new clip.
        if (Input.GetButtonUp("Fire2"))
            this.audioSamplePicked = false;
    }

    public virtual void PickAudioSample()
    {
        if (this.audioSamplePicked)
            return;
        this.audioSamplePicked = true;
        audio.clip = this.lurpwind[UnityEngine.Random.Range(0, this.lurpwind.Length)];
        audio.Play();
    }

    public virtual void Main()
    {
    }
}
