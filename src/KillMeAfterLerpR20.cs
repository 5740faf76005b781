/*
 * Lowers this object's audio by 0.1 per frame while LerpRoute30.killMe30 is set; destroys the
 * object when volume is zero and LerpRoute24.killMe24 is set.
 */
using System;
using UnityEngine;

[System.Serializable]
public class KillMeAfterLerpR20 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (LerpRoute30.killMe30)
        {
            this.audio.volume = this.audio.volume - 0.1f;
        }
        if (LerpRoute24.killMe24 && this.audio.volume == 0)
        {
            UnityEngine.Object.Destroy(gameObject);
        }
    }
}
