using UnityEngine;

[System.Serializable]
public class KnijpKat17 : MonoBehaviour
{
    public KnijpKat17()
    {
    }

    public virtual void Update()
    {
        if (NewSpinnerB1.indusReady)
            Object.Destroy(gameObject);
        // Caps at 0.4 and stays silent once CountingTrees.counter reaches 1; unlike KnijpKat16
        // there is no fade-out branch, so volume holds when conditions fail.
        if (NewSpinnerB.speed > 450 && !(audio.volume >= 0.4f) && !NewSpinner.noMore && !(CountingTrees.counter >= 1))
            audio.volume = audio.volume + .01f;
        // Slow fade of 0.001 per frame: from 0.4 it takes 400 frames to reach zero.
        if (NewSpinnerB.imReady)
            audio.volume = audio.volume - .001f;
    }

    public virtual void Main()
    {
    }
}
