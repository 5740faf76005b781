using System;
using UnityEngine;

[Serializable]
public class Lookat : MonoBehaviour
{
    public Transform target;

    public Lookat()
    {
    }

    public virtual void Start()
    {
    }

    /// <summary>
    /// With target unassigned, Unity's LookAt throws every frame instead of leaving the rotation as
    /// it is.
    /// </summary>
    public virtual void Update() => transform.LookAt(this.target);

    public virtual void Main()
    {
    }
}
