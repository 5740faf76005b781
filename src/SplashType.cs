/// <summary>
/// Splash ordering: load the next level before or after fading out.
/// </summary>
[System.Serializable]
public enum SplashType
{
    LoadNextLevelThenFadeOut = 0,
    FadeOutThenLoadNextLevel = 1
}
