// Stand-in for the Unity Editor (a host program, not served by any registry): an asset database
// holding what the host puts in it through CreateAsset and AssetImporter, and play-mode scene
// loading of the paths it holds. Only the members the project's code and its host call.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEditor
{
    public static class AssetDatabase
    {
        internal static readonly Dictionary<string, UnityEngine.Object> sAssets = new Dictionary<string, UnityEngine.Object>();

        /// <summary>
        /// Puts asset at path, replacing what was there.
        /// </summary>
        public static void CreateAsset(UnityEngine.Object asset, string path)
        {
            sAssets[path] = asset;
        }

        /// <summary>
        /// The asset at assetPath when it is of the asked type, else null.
        /// </summary>
        public static UnityEngine.Object LoadAssetAtPath(string assetPath, Type type)
        {
            UnityEngine.Object asset;
            if (sAssets.TryGetValue(assetPath, out asset) && type.IsInstanceOfType(asset))
            {
                return asset;
            }
            return null;
        }

        /// <summary>
        /// The paths in the bundle whose file name without extension is assetName.
        /// </summary>
        public static string[] GetAssetPathsFromAssetBundleAndAssetName(string assetBundleName, string assetName)
        {
            List<string> paths = new List<string>();
            foreach (KeyValuePair<string, AssetImporter> pair in AssetImporter.sImporters)
            {
                if (pair.Value.assetBundleName == assetBundleName && Path.GetFileNameWithoutExtension(pair.Key) == assetName)
                {
                    paths.Add(pair.Key);
                }
            }
            return paths.ToArray();
        }
    }

    public class AssetImporter
    {
        internal static readonly Dictionary<string, AssetImporter> sImporters = new Dictionary<string, AssetImporter>();

        private string mAssetBundleName = "";

        /// <summary>
        /// The bundle the asset belongs to; "" when it is in none.
        /// </summary>
        public string assetBundleName
        {
            get { return mAssetBundleName; }
            set { mAssetBundleName = value; }
        }

        /// <summary>
        /// The importer of the asset at path (the same one on every call), or null when the
        /// database holds no asset there.
        /// </summary>
        public static AssetImporter GetAtPath(string path)
        {
            if (!AssetDatabase.sAssets.ContainsKey(path))
            {
                return null;
            }
            AssetImporter importer;
            if (!sImporters.TryGetValue(path, out importer))
            {
                importer = new AssetImporter();
                sImporters.Add(path, importer);
            }
            return importer;
        }
    }

    public static class EditorApplication
    {
        /// <summary>
        /// A finished load for a scene path the database holds, null for any other path.
        /// </summary>
        public static UnityEngine.AsyncOperation LoadLevelAsyncInPlayMode(string path)
        {
            if (!AssetDatabase.sAssets.ContainsKey(path))
            {
                return null;
            }
            UnityEngine.AsyncOperation operation = new UnityEngine.AsyncOperation();
            operation.isDone = true;
            return operation;
        }
    }
}
