/*
 * Lowers this object's audio by 0.1 per frame while LerpRoute35.killMe35 is set; destroys the
 * object when volume is zero and LerpRoute27.killMe27 is set.
 */
using System;
using UnityEngine;

[System.Serializable]
public class KillMeAfterLerpR27 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (LerpRoute35.killMe35)
        {
            this.audio.volume = this.audio.volume - 0.1f;
        }
        if (LerpRoute27.killMe27 && this.audio.volume == 0)
        {
            UnityEngine.Object.Destroy(gameObject);
        }
    }
}
