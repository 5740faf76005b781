/*
 * Lowers this object's audio by 0.1 per frame while LerpRoute20.killMe20 is set; destroys the
 * object when volume is zero and LerpRoute12.killMe12 is set.
 */
using System;
using UnityEngine;

[System.Serializable]
public class KillMeAfterLerpR12 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (LerpRoute20.killMe20)
        {
            this.audio.volume = this.audio.volume - 0.1f;
        }
        if (LerpRoute12.killMe12 && this.audio.volume == 0)
        {
            UnityEngine.Object.Destroy(gameObject);
        }
    }
}
