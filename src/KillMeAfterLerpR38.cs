/*
 * Fades this object's audio by 0.1 per frame while LerpRoute42.killMe42 is set, then destroys the
 * object once its volume reaches zero.
 */
using System;
using UnityEngine;

[System.Serializable]
public class KillMeAfterLerpR38 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (LerpRoute42.killMe42)
        {
            this.audio.volume = this.audio.volume - 0.1f;
        }
        if (LerpRoute42.killMe42 && this.audio.volume == 0)
        {
            UnityEngine.Object.Destroy(gameObject);
        }
    }
}
