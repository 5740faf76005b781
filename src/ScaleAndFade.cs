/*
 * Drives an object's opacity and size from shared spinner flags. It fades in by 0.05 per frame
 * while Spinner.letsGo is true, and fades out by 0.05 per frame otherwise. A Fire1 press while
 * letsGo is false sets showMe, and FadeMeIn then raises the alpha by 0.03 per frame until it
 * passes 0.99. Once NewSpinnerB.imReady is true, the object grows and fades, and is destroyed.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ScaleAndFade : MonoBehaviour
{
    public float myScale;
    public bool gotScale;
    public bool showMe;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        FadeMeIn();

        // The starting y scale is read once and then used for all three axes, so growth stays
        // uniform.
        if (!(gotScale))
        {
            myScale = transform.localScale.y;
            gotScale = true;
        }

        // StartCoroutine runs ScaleMeUp up to its yield at once, so every frame with imReady adds
        // 0.0002 to the scale and takes 0.005 off the alpha.
        if (NewSpinnerB.imReady == true)
            StartCoroutine(ScaleMeUp());

        if (Spinner.letsGo == true)
            if ((renderer.material.color.a < 1.0F && !(NewSpinnerB.imReady == true)))
            {
                var a = renderer.material.color.a + 0.05F;
                var c = renderer.material.color;
                c.a = a;
                renderer.material.color = c;
            }

        // showMe blocks this fade-out, so a press-triggered fade-in isn't undone in the same
        // frame.
        if (!showMe)
            if ((renderer.material.color.a > 0 && !(Spinner.letsGo == true)))
            {
                var a = renderer.material.color.a - 0.05F;
                var c = renderer.material.color;
                c.a = a;
                renderer.material.color = c;
            }

        // Clearing showMe at full opacity hands the object back to the fade-out branch. From 0 at
        // 0.03 per frame, this takes about 34 frames.
        if (renderer.material.color.a > 0.99F)
            showMe = false;

        if (Spinner.letsGo == false && Input.GetButtonDown("Fire1"))
            showMe = true;
    }

    public virtual void FadeMeIn()
    {
        if (showMe)
        {
            if ((renderer.material.color.a < 1.0F && !(NewSpinnerB.imReady == true)))
            {
                var a = renderer.material.color.a + 0.03F;
                var c = renderer.material.color;
                c.a = a;
                renderer.material.color = c;
            }
        }
    }

    public virtual IEnumerator ScaleMeUp()
    {
        // Worked example: a scale of 1 after 100 imReady frames becomes 1.02, and the alpha drops
        // by 0.5.
        myScale += 0.0002F;

        transform.localScale = new Vector3(myScale, myScale, myScale);

        var a = renderer.material.color.a - 0.005F;
        var c = renderer.material.color;
        c.a = a;
        renderer.material.color = c;

        // Eight seconds after a ScaleMeUp call, the object is destroyed.
        yield return new WaitForSeconds(8);

        Destroy(gameObject);
    }
}
