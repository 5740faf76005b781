/*
 * Mutes this object's audio at start and fades it in once after CountingTrees.counter exceeds 4.
 * It destroys the object as soon as NewSpinnerB1.indusReady is true.
 */
using System;
using UnityEngine;

[Serializable]
public class DeadTrees4 : MonoBehaviour
{
    public bool soundOff;

    public DeadTrees4()
    {
        soundOff = true;
    }

    public virtual void Start()
    {
        audio.volume = 0;
    }

    public virtual void Update()
    {
        if (NewSpinnerB1.indusReady)
        {
            // Destroy takes effect at the end of the frame, so the counter check below still runs
            // during this frame.
            UnityEngine.Object.Destroy(gameObject);
        }
        if (CountingTrees.counter <= 4)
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
