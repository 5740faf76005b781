/*
 * Reacts to two flags. When CountingTrees.counter passes 45, it plays its own clip and fades the
 * separate aftermath source up; when LerpRoute20.nearMe20 turns true, it fades aftermath back
 * down. Each reaction runs only once.
 */
using System;
using UnityEngine;

[Serializable]
public class DeadTrees47 : MonoBehaviour
{
    public bool soundOff;
    public bool fadingOut;
    public UnityEngine.GameObject aftermath;

    public DeadTrees47()
    {
        soundOff = true;
    }

    public virtual void Start()
    {
        // Only this source is muted here; FadeMeIn changes aftermath, so nothing in this script
        // raises this source above 0.
        audio.volume = 0;
    }

    public virtual void Update()
    {
        if (CountingTrees.counter <= 45)
        {
        }
        else
        {
            if (soundOff)
            {
                audio.Play();
                StartCoroutine_Auto(FadeMeIn());
                soundOff = false;
            }
        }
        if (LerpRoute20.nearMe20)
        {
            // fadingOut stops later frames from starting more fade-out coroutines while nearMe20
            // stays true.
            if (!fadingOut)
            {
                StartCoroutine_Auto(FadeMeOut());
                fadingOut = true;
            }
        }
    }

    public virtual System.Collections.IEnumerator FadeMeIn()
    {
        if (aftermath)
        {
            for (int i = 1; i < 99; i++)
            {
                // Steps of 0.01 every 0.015 s take the volume from 0.01 to 0.98 in about 1.5
                // seconds. An unassigned aftermath skips the fade.
                aftermath.audio.volume = (float)(i * 0.01);
                yield return new WaitForSeconds(0.015f);
            }
            aftermath.audio.volume = 1;
        }
    }

    public virtual System.Collections.IEnumerator FadeMeOut()
    {
        if (aftermath)
        {
            for (int i = 99; i > 0; i--)
            {
                aftermath.audio.volume = (float)(i * 0.01);
                yield return new WaitForSeconds(0.015f);
            }
            aftermath.audio.volume = 0;
        }
    }

    public virtual void Main()
    {
    }
}
