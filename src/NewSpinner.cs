/*
 * Spins its object about the Y axis at the shared NewSpinnerB.speed. It fades the object in from
 * invisible while Spinner's flags allow, and fades it out once NewSpinnerB.imReady is set. The
 * imReady path also starts a delayed coroutine that nudges the scale, sets the static noMore and
 * removes the object eight seconds later.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class NewSpinner : MonoBehaviour
{
    public float myScale;
    [NonSerialized]
    public static bool noMore;

    public NewSpinner()
    {
    }

    static NewSpinner()
    {
    }

    public virtual void Start()
    {
        UnityEngine.Color startColor = renderer.material.color;
        startColor.a = 0;
        renderer.material.color = startColor;
    }

    public virtual void Update()
    {
        // Sampled every frame, so each ImReady run grows the object from its current Y scale.
        myScale = transform.localScale.y;
        if (Spinner.letsGo)
            if (!(renderer.material.color.a >= 1f) && Spinner.theSphereIsHere)
            {
                // At 0.001 per frame, going from 0 to 1 takes 1000 frames; the fade-out below is
                // ten times faster.
                float alpha = renderer.material.color.a + 0.001f;
                UnityEngine.Color color = renderer.material.color;
                color.a = alpha;
                renderer.material.color = color;
            }
        transform.Rotate(0, UnityEngine.Time.deltaTime * NewSpinnerB.speed, 0);
        if (NewSpinnerB.imReady)
        {
            StartCoroutine_Auto(ImReady());
            float alpha = renderer.material.color.a - 0.01f;
            UnityEngine.Color color = renderer.material.color;
            color.a = alpha;
            renderer.material.color = color;
        }
    }

    public virtual System.Collections.IEnumerator ImReady()
    {
        yield return new WaitForSeconds(0.8f);
        if (!(myScale <= 0)) myScale += 0.001f;
        transform.localScale = new UnityEngine.Vector3(myScale, myScale, myScale);
        noMore = true;
        yield return new WaitForSeconds(8);
        UnityEngine.Object.Destroy(gameObject);
    }

    public virtual void Main()
    {
    }
}
