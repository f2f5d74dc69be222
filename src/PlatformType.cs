/// <summary>
/// The platform families the game tells apart.
/// </summary>
public enum PlatformType
{
    Windows,
    Android,
    IOS,
    Other
}
