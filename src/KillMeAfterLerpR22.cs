/*
 * Lowers this object's audio by 0.1 per frame while LerpRoute34.killMe34 is set; destroys the
 * object when volume is zero and LerpRoute31.killMe31 is set.
 */
using System;
using UnityEngine;

[System.Serializable]
public class KillMeAfterLerpR22 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (LerpRoute34.killMe34)
        {
            this.audio.volume = this.audio.volume - 0.1f;
        }
        if (LerpRoute31.killMe31 && this.audio.volume == 0)
        {
            UnityEngine.Object.Destroy(gameObject);
        }
    }
}
