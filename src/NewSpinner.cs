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
        // Starts fully transparent so it can fade in later.
        float a = 0;
        UnityEngine.Color b = renderer.material.color;
        float g;
        b.a = g = a;
        UnityEngine.Color r;
        renderer.material.color = r = b;
    }

    public virtual void Update()
    {
        myScale = transform.localScale.y;
        float a;
        UnityEngine.Color b;
        float g;
        UnityEngine.Color r;
        if (Spinner.letsGo)
            if (!(renderer.material.color.a >= 1f) && Spinner.theSphereIsHere)
            {
                // Fades in by 0.001 per frame, about 1000 frames from 0 to full, and stops once
                // alpha reaches 1.
                a = renderer.material.color.a + 0.001f;
                b = renderer.material.color;
                float z;
                b.a = z = a;
                UnityEngine.Color @as;
                renderer.material.color = @as = b;
            }
        transform.Rotate(0, UnityEngine.Time.deltaTime * NewSpinnerB.speed, 0);
        // Nothing here clears this flag. Each frame it starts another ImReady and fades out by
        // 0.01, about 100 frames from full.
        if (NewSpinnerB.imReady)
        {
            StartCoroutine_Auto(ImReady());
            g = renderer.material.color.a - 0.01f;
            r = renderer.material.color;
            float @do;
            r.a = @do = g;
            UnityEngine.Color go;
            renderer.material.color = go = r;
        }
    }

    public virtual System.Collections.IEnumerator ImReady()
    {
        yield return new WaitForSeconds(0.8f);
        // Each run adds 0.001 to the y scale read in Update, then applies that value to all three
        // axes.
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
