/*
 * Lowers this object's audio by 0.1 per frame while LerpRoute21.killMe21 is set; destroys the
 * object when volume is zero and LerpRoute19.killMe19 is set.
 */
using System;
using UnityEngine;

[System.Serializable]
public class KillMeAfterLerpR19 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (LerpRoute21.killMe21)
        {
            this.audio.volume = this.audio.volume - 0.1f;
        }
        if (LerpRoute19.killMe19 && this.audio.volume == 0)
        {
            UnityEngine.Object.Destroy(gameObject);
        }
    }
}
