/*
 * Static pass-throughs to UnityEditor's AssetDatabase and EditorApplication, so they build only
 * where the editor assembly is referenced.
 */
using System;
using UnityEditor;

/// <summary>
/// Editor-only loading: assets and scenes straight from the editor's asset database.
/// </summary>
public static class EditorUtils
{
    /// <summary>
    /// Matches assets by bundle name and asset name together; one asset name can yield several
    /// paths.
    /// </summary>
    public static string[] GetAssetPathsFromAssetBundleAndAssetName(string assetBundleName, string assetName)
    {
        return AssetDatabase.GetAssetPathsFromAssetBundleAndAssetName(assetBundleName, assetName);
    }

    public static UnityEngine.AsyncOperation LoadLevelAsyncInPlayMode(string levelPath)
    {
        return EditorApplication.LoadLevelAsyncInPlayMode(levelPath);
    }

    public static UnityEngine.Object LoadAssetAtPath(string path, Type type)
    {
        return AssetDatabase.LoadAssetAtPath(path, type);
    }
}
