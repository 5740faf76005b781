/*
 * Lowers this object's audio by 0.1 per frame while LerpRoute40.killMe40 is set; destroys the
 * object when volume is zero and LerpRoute36.killMe36 is set.
 */
using System;
using UnityEngine;

[System.Serializable]
public class KillMeAfterLerpR35 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (LerpRoute40.killMe40)
        {
            this.audio.volume = this.audio.volume - 0.1f;
        }
        if (LerpRoute36.killMe36 && this.audio.volume == 0)
        {
            UnityEngine.Object.Destroy(gameObject);
        }
    }
}
