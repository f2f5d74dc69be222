using UnityEngine;

/// <summary>
/// Reads the running environment and platform from Application.
/// </summary>
public static class PlatformUtils
{
    public static EnviormentType EnviormentTy
    {
        get
        {
            if (Application.isEditor)
            {
                return EnviormentType.Editor;
            }
            return EnviormentType.Device;
        }
    }

    /// <summary>
    /// Windows editor and player count as Windows; Linux and macOS fall under Other.
    /// </summary>
    public static PlatformType PlatformTy
    {
        get
        {
            switch (Application.platform)
            {
                case RuntimePlatform.WindowsEditor:
                case RuntimePlatform.WindowsPlayer:
                    return PlatformType.Windows;
                case RuntimePlatform.Android:
                    return PlatformType.Android;
                case RuntimePlatform.IPhonePlayer:
                    return PlatformType.IOS;
                default:
                    return PlatformType.Other;
            }
        }
    }

    /// <summary>
    /// The platform name and the channel number joined by an underscore, e.g. "Android_3".
    /// </summary>
    public static string GetAppInfoChannel(int channel)
    {
        return PlatformTy.ToString() + "_" + channel;
    }
}
