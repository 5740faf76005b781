using UnityEngine;

[System.Serializable]
public class KnijpKat16 : MonoBehaviour
{
    public KnijpKat16()
    {
    }

    public virtual void Update()
    {
        // Once the indusReady property on NewSpinnerB1 reads true, this object is destroyed.
        if (NewSpinnerB1.indusReady)
            Object.Destroy(gameObject);
        // Fades in by 0.01 per frame while the spinner is above 450 and below 0.8 volume; any
        // other frame fades out, so the rate depends on frame rate.
        if (NewSpinnerB.speed > 450 && !(audio.volume >= 0.8f) && !NewSpinner.noMore)
            audio.volume = audio.volume + 0.01f;
        else
            audio.volume = audio.volume - 0.01f;
    }

    public virtual void Main()
    {
    }
}
