/*
 * Works like a scale-and-fade controller, but its fade-in comes after a delay. A Fire1 press sets
 * go, and Timer counts time while go is true. After more than 0.8 seconds it starts YesNo, which
 * raises yes for about one frame. If Spinner.letsGo is false then, showMe is set, and FadeMeIn
 * adds 0.03 alpha per frame until it passes 0.9. letsGo and NewSpinnerB.imReady drive the same
 * fade and growth steps as the faster variant.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ScaleAndFadeSlow : MonoBehaviour
{
    public float myScale;
    public bool gotScale;
    public bool showMe;
    public bool yes;
    public float timer;
    public bool go;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        FadeMeIn();

        Timer();

        if (!(gotScale))
        {
            myScale = transform.localScale.y;
            gotScale = true;
        }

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

        if (!showMe)
            if ((renderer.material.color.a > 0 && !(Spinner.letsGo == true)))
            {
                var a = renderer.material.color.a - 0.05F;
                var c = renderer.material.color;
                c.a = a;
                renderer.material.color = c;
            }

        // The 0.9 threshold ends the fade-in earlier than the 0.99 in the faster variant.
        if (renderer.material.color.a > 0.9F)
            showMe = false;

        // yes is set inside Timer earlier in the same Update, so this check sees the pulse in the
        // frame the delay runs out.
        if (Spinner.letsGo == false && yes == true)
            showMe = true;

        // Presses during the yes pulse are ignored, and a press while go is already set only keeps
        // it set.
        if (Input.GetButtonDown("Fire1") && !(yes == true))
            go = true;
    }

    /// <summary>
    /// timer counts up only while go is set. It resets to 0 when it passes 0.8, so a press adds a
    /// pause of a little over 0.8 seconds.
    /// </summary>
    public virtual void Timer()
    {
        if (go == true)
            timer += Time.deltaTime;

        if (timer > 0.8F)
        {
            go = false;
            timer = 0;
            StartCoroutine(YesNo());
        }
    }

    public virtual IEnumerator YesNo()
    {
        yes = true;

        // The coroutine resumes a frame later and clears yes, so showMe can be set only during
        // that short window.
        yield return 0;

        yes = false;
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
        myScale += 0.0002F;

        transform.localScale = new Vector3(myScale, myScale, myScale);

        // Each call removes 0.005 alpha, and a new call starts in every frame where imReady is
        // true.
        var a = renderer.material.color.a - 0.005F;
        var c = renderer.material.color;
        c.a = a;
        renderer.material.color = c;

        yield return new WaitForSeconds(8);

        Destroy(gameObject);
    }
}
