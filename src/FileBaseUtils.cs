using UnityEngine;

/// <summary>
/// Paths under the application's data folders.
/// </summary>
public static class FileBaseUtils
{
    /// <summary>
    /// Taken once, when the class is first used.
    /// </summary>
    public static string StreamingAssetsPath = Application.streamingAssetsPath;

    public static string PersistentReadPath(string firstPart, string secondPart)
    {
        return Application.persistentDataPath + "/" + firstPart + "/" + secondPart;
    }
}
