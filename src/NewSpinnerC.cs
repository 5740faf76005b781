/*
 * Copies NewSpinnerB.scale every frame as a flat X-Z scale, and fades the object by 0.01 alpha per
 * frame once NewSpinnerB.imReady is set.
 */
using System;
using UnityEngine;

[Serializable]
public class NewSpinnerC : MonoBehaviour
{
    public float myScale;

    public NewSpinnerC()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        myScale = NewSpinnerB.scale;
        // Y is forced to 0, so the object stays flat whatever the scale is.
        transform.localScale = new UnityEngine.Vector3(myScale, 0, myScale);
        if (NewSpinnerB.imReady)
        {
            float alpha = renderer.material.color.a - 0.01f;
            UnityEngine.Color color = renderer.material.color;
            color.a = alpha;
            renderer.material.color = color;
        }
    }

    public virtual void Main()
    {
    }
}
