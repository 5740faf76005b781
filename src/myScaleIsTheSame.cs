/*
 * While Spinner.letsGo is set, copies Spinner.myScale to all three scale axes; once
 * NewSpinnerB.imReady is set, it lowers the material's alpha by 0.01 each frame.
 */
using System;
using UnityEngine;

[System.Serializable]
public class myScaleIsTheSame : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (Spinner.letsGo)
        {
            transform.localScale = new Vector3(Spinner.myScale, Spinner.myScale, Spinner.myScale);
        }
        if (NewSpinnerB.imReady)
        {
            Color color = renderer.material.color;
            color.a = renderer.material.color.a - 0.01f;
            renderer.material.color = color;
        }
    }
}
