/*
 * Lowers this object's audio by 0.1 per frame while LerpRoute6.killMe6 is set; destroys the object
 * when volume is zero and LerpRoute4.killMe4 is set.
 */
using System;
using UnityEngine;

[System.Serializable]
public class KillMeAfterLerpR4 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (LerpRoute6.killMe6)
        {
            this.audio.volume = this.audio.volume - 0.1f;
        }
        if (LerpRoute4.killMe4 && this.audio.volume == 0)
        {
            UnityEngine.Object.Destroy(gameObject);
        }
    }
}
