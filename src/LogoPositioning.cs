/// <summary>
/// Two logo placement modes: Centered and Stretched.
/// </summary>
[System.Serializable]
public enum LogoPositioning
{
    Centered = 0,
    Stretched = 1
}
