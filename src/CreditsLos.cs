/*
 * Fades this renderer's material alpha in and out in small steps. Update polls two static flags
 * owned by PlayOnlastButtonInput and SkyBoxChanger on every frame and starts the matching delayed
 * coroutine.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CreditsLos : MonoBehaviour
{
    public bool done = false;

    public virtual void Start()
    {
    }

    // Update is called once per frame
    public virtual void Update()
    {
        if (PlayOnlastButtonInput.playingDis == true)
            StartCoroutine(FadeMeIn());

        if (SkyBoxChanger.backToBlack == true)
            StartCoroutine(FadeMeOut());
    }

    public virtual IEnumerator FadeMeIn()
    {
        yield return new WaitForSeconds(7);

        // done stays false for 7 more seconds after the first step, so every fade-in coroutine
        // that resumes in that window adds its own 0.01 of alpha, taking 0.50 to 0.51, then 0.52.
        if (done == false)
        {
            float fadeAlpha = renderer.material.color.a + 0.01f;
            Color fadedColor = renderer.material.color;
            fadedColor.a = fadeAlpha;
            renderer.material.color = fadedColor;
            yield return new WaitForSeconds(7);
            done = true;
        }
    }

    // FADEME
    public virtual IEnumerator FadeMeOut()
    {
        yield return new WaitForSeconds(15);

        // Each resumed fade-out lowers alpha by 0.01, for example from 0.51 to 0.50.
        float fadeAlpha = renderer.material.color.a - 0.01f;
        Color fadedColor = renderer.material.color;
        fadedColor.a = fadeAlpha;
        renderer.material.color = fadedColor;
    }
}
