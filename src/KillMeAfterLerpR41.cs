/*
 * Lowers this object's audio by 0.1 per frame while LerpRoute52.killMe52 is set; destroys the
 * object when volume is zero and LerpRoute41.killMe41 is set.
 */
using System;
using UnityEngine;

[System.Serializable]
public class KillMeAfterLerpR41 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (LerpRoute52.killMe52)
        {
            this.audio.volume = this.audio.volume - 0.1f;
        }
        if (LerpRoute41.killMe41 && this.audio.volume == 0)
        {
            UnityEngine.Object.Destroy(gameObject);
        }
    }
}
