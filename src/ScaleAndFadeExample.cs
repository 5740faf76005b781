/*
 * Fades this object's material in and out in per-frame steps and, once NewSpinnerB.imReady is set,
 * grows the object uniformly while fading it away. A Fire1 click while Spinner.letsGo is false
 * sets showMe, so FadeMeIn raises alpha. Reaching full alpha clears showMe, and the fade-out
 * branch takes over.
 */
using UnityEngine;

[System.Serializable]
public class ScaleAndFadeExample : MonoBehaviour
{
    public float myScale;
    public bool gotScale = false;
    public bool showMe = false;
    public float sameScaleAsB; //keep this variable for last letter 'DONE'

    // Use this for initialization
    public virtual void Start()
    {
        //Colors
        float fadeIn = 0.05f;
        Color fadedColor = renderer.material.color;
        fadedColor.a = fadeIn;
        renderer.material.color = fadedColor;

        // The y scale is read again on the first frame NewSpinnerB.imReady is true, so the growth
        // starts from the scale at that moment.
        myScale = transform.localScale.y;
    }

    // Update is called once per frame
    public virtual void Update()
    {
        //  MANAGING SHOWING ON & SHOWING OFF  //
        FadeMeIn();

        //SCALING C

        if (NewSpinnerB.imReady == true)
        {
            if (gotScale == false)
            {
                myScale = transform.localScale.y;
                gotScale = true;
            }

            if (gotScale == true)
                ScaleAndFade();
        }

        if (Spinner.letsGo)
        {
            if (renderer.material.color.a < 1 && NewSpinnerB.imReady == false)
            {
                // While Spinner.letsGo holds, alpha rises 0.05 per frame until it reaches 1, which
                // is faster than FadeMeIn's 0.03.
                float fadeF = renderer.material.color.a + 0.05f;
                Color fadeDouble = renderer.material.color;
                fadeDouble.a = fadeF;
                renderer.material.color = fadeDouble;
            }
        }



        //IF NOT SHOWME DONT BE FULLY SHOWING
        if (showMe == false)
        {
            if (renderer.material.color.a > 0)
            {
                if (Spinner.letsGo == false)
                {
                    float fadeF = renderer.material.color.a - 0.03f;
                    Color fadeDouble = renderer.material.color;
                    fadeDouble.a = fadeF;
                    renderer.material.color = fadeDouble;
                }
            }
        }

        // Clearing showMe here turns each click into a single pulse: starting from 0.05 at 0.03
        // per frame, alpha passes 0.99 after 32 frames (1.01) and then fades back.
        if (renderer.material.color.a > 0.99f)
        {
            showMe = false;
        }



        if (Spinner.letsGo == false)
        {
            if (Input.GetButtonDown("Fire1"))
            {
                showMe = true;
            }
        }
    }




    public virtual void FadeMeIn()
    {
        if (showMe == true)
        {
            if (renderer.material.color.a < 1 && NewSpinnerB.imReady == false)
            {
                float fadeF = renderer.material.color.a + 0.03f;
                Color fadeDouble = renderer.material.color;
                fadeDouble.a = fadeF;
                renderer.material.color = fadeDouble;
            }
        }
    }

    public virtual void ScaleAndFade()
    {
        //New Scaling Animation
        if (renderer.material.color.a > 0)
        {
            // The scale is applied before it grows, so the first frame uses the captured value.
            // Starting from alpha 1, the 0.005 fade takes about 200 frames, which adds roughly 0.2
            // to the scale.
            transform.localScale = new Vector3(myScale, myScale, myScale);
            myScale += 0.001f;

            float fadeF = renderer.material.color.a - 0.005f;
            Color fadeDouble = renderer.material.color;
            fadeDouble.a = fadeF;
            renderer.material.color = fadeDouble;
        }
    }
}
