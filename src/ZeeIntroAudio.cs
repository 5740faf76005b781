/*
 * While InstatiateLaatsteNest.heIsNear is set, raises this object's audio by 0.01 per frame until
 * it reaches 1.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ZeeIntroAudio : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (InstatiateLaatsteNest.heIsNear && this.audio.volume < 1f)
        {
            this.audio.volume = this.audio.volume + 0.01f;
        }
    }
}
