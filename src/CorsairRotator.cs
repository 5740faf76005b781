using System;
using UnityEngine;

[Serializable]
public class CorsairRotator : MonoBehaviour
{
    public float speed;

    public CorsairRotator() => this.speed = 300f;

    /// <summary>
    /// Scaling by deltaTime makes this 300 degrees per second around local X, independent of frame
    /// rate.
    /// </summary>
    public virtual void Update() => transform.Rotate(Time.deltaTime * this.speed, 0.0f, 0.0f);

    public virtual void Main()
    {
    }
}
