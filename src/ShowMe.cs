/*
 * Fades a renderer's alpha between 0 and 1 based on shared spinner flags. It starts invisible,
 * rises by 0.1 per frame while Spinner.showLast is false and NewSpinnerB.imOn is true, and falls
 * by 0.1 per frame while showLast is true and imReady isn't.
 */
using UnityEngine;

[System.Serializable]
public class ShowMe : MonoBehaviour
{

    public virtual void Start()
    {
        var a = 0.0F;
        var c = renderer.material.color;
        c.a = a;
        renderer.material.color = c;
    }

    public virtual void Update()
    {
        if (Spinner.showLast == false && NewSpinnerB.imOn == true)
            if ((renderer.material.color.a < 1.0F))
            {
                var a = renderer.material.color.a + 0.1F;
                var c = renderer.material.color;
                c.a = a;
                renderer.material.color = c;
            }

        // The two branches need opposite showLast values, so in any frame the alpha goes at most
        // one way. A full fade takes about ten frames.
        if ((renderer.material.color.a > 0 && Spinner.showLast == true && !(NewSpinnerB.imReady == true)))
        {
            var a = renderer.material.color.a - 0.1F;
            var c = renderer.material.color;
            c.a = a;
            renderer.material.color = c;
        }
    }
}
