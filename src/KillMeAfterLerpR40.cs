/*
 * A component whose Start and Update have empty bodies, so it does nothing.
 */
using System;
using UnityEngine;

[System.Serializable]
public class KillMeAfterLerpR40 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }
}
