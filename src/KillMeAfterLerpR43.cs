/*
 * Lowers this object's audio by 0.1 per frame while LerpRoute47.killMe47 is set; destroys the
 * object when volume is zero and LerpRoute43.killMe43 is set.
 */
using System;
using UnityEngine;

[System.Serializable]
public class KillMeAfterLerpR43 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (LerpRoute47.killMe47)
        {
            this.audio.volume = this.audio.volume - 0.1f;
        }
        if (LerpRoute43.killMe43 && this.audio.volume == 0)
        {
            UnityEngine.Object.Destroy(gameObject);
        }
    }
}
