/*
 * Holds this object's audio at zero volume until CountingTrees.counter exceeds 41, then plays it a
 * single time and fades it up.
 */
using System;
using UnityEngine;

[Serializable]
public class DeadTrees41 : MonoBehaviour
{
    public bool soundOff;

    public DeadTrees41()
    {
        soundOff = true;
    }

    public virtual void Start()
    {
        audio.volume = 0;
    }

    public virtual void Update()
    {
        if (CountingTrees.counter <= 41)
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
    }

    public virtual System.Collections.IEnumerator FadeMeIn()
    {
        yield return new WaitForSeconds(1);
        // The loop makes 98 steps of 0.5 s, so with the opening 1 s wait the fade lasts about 50
        // s. The final assignment leaves the volume at exactly 1.
        for (int i = 1; i < 99; i++)
        {
            audio.volume = (float)(i * 0.05);
            yield return new WaitForSeconds(0.5f);
        }
        audio.volume = 1;
    }

    public virtual void Main()
    {
    }
}
