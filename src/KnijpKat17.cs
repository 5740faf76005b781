using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class KnijpKat17 : MonoBehaviour
{
    public KnijpKat17()
    {
    }

    public virtual void Update()
    {
        if (RuntimeServices.ToBool(UnityRuntimeServices.GetProperty(typeof(NewSpinnerB1), "indusReady")))
            Object.Destroy((Object)((Component)this).gameObject);
        // Caps at 0.4 and stays silent once CountingTrees.counter reaches 1; unlike KnijpKat16
        // there is no fade-out branch, so volume holds when conditions fail.
        if (NewSpinnerB.speed > 450 && !(((Component)this).audio.volume >= 0.4f) && !NewSpinner.noMore && !(CountingTrees.counter >= 1))
            ((Component)this).audio.volume = ((Component)this).audio.volume + .01f;
        // Slow fade of 0.001 per frame: from 0.4 it takes 400 frames to reach zero.
        if (NewSpinnerB.imReady)
            ((Component)this).audio.volume = ((Component)this).audio.volume - .001f;
    }

    public virtual void Main()
    {
    }
}
