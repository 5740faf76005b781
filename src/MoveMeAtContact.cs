/*
 * Polls InstatiateLaatsteNest.heIsNear every frame and removes its object on the first frame it
 * reads true.
 */
using System;
using UnityEngine;

[Serializable]
public class MoveMeAtContact : MonoBehaviour
{
    public MoveMeAtContact()
    {
    }

    public virtual void Update()
    {
        if (InstatiateLaatsteNest.heIsNear) UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
