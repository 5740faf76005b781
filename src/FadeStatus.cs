/// <summary>
/// Fade phases: paused, fading in, waiting between fades, fading out.
/// </summary>
[System.Serializable]
internal enum FadeStatus
{
    Paused = 0,
    FadeIn = 1,
    FadeWaiting = 2,
    FadeOut = 3
}
