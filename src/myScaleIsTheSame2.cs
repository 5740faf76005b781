/*
 * Each frame, sets a uniform scale from Spinner2, using myBolScale2 until letsGo2 is set and
 * myScale2 after that. Once NewSpinnerB2.imReady2 is set, it lowers the material's alpha by 0.01
 * per frame.
 */
using System;
using UnityEngine;

[System.Serializable]
public class myScaleIsTheSame2 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (!Spinner2.letsGo2)
        {
            transform.localScale = new Vector3(Spinner2.myBolScale2, Spinner2.myBolScale2, Spinner2.myBolScale2);
        }
        else
        {
            transform.localScale = new Vector3(Spinner2.myScale2, Spinner2.myScale2, Spinner2.myScale2);
        }
        if (NewSpinnerB2.imReady2)
        {
            // Color is a struct, so the alpha is changed on a copy and then written back to the
            // material.
            Color color = renderer.material.color;
            color.a = renderer.material.color.a - 0.01f;
            renderer.material.color = color;
        }
    }
}
