/*
 * Lowers this object's audio by 0.1 per frame while LerpRoute44.killMe44 is set; destroys the
 * object when volume is zero and LerpRoute32.killMe32 is set.
 */
using System;
using UnityEngine;

[System.Serializable]
public class KillMeAfterLerpR30 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (LerpRoute44.killMe44)
        {
            this.audio.volume = this.audio.volume - 0.1f;
        }
        if (LerpRoute32.killMe32 && this.audio.volume == 0)
        {
            UnityEngine.Object.Destroy(gameObject);
        }
    }
}
