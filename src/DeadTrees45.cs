/*
 * Once CountingTrees.counter passes 45, plays this object's audio a single time at its existing
 * volume, then destroys the object 32 seconds later.
 */
using System;
using UnityEngine;

[Serializable]
public class DeadTrees45 : MonoBehaviour
{
    public bool soundOff;

    public DeadTrees45()
    {
        soundOff = true;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (CountingTrees.counter <= 45)
        {
        }
        else if (soundOff)
        {
            audio.Play();
            // Cleared so that later frames neither replay the clip nor start a second timer.
            soundOff = false;
            StartCoroutine_Auto(KillMeInThirtyTwoSeconds());
        }
    }

    public virtual System.Collections.IEnumerator KillMeInThirtyTwoSeconds()
    {
        yield return new WaitForSeconds(32);
        UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
