// Stand-in for the Unity engine's immediate-mode GUI and layer table (UnityEngine is not served
// by any registry). Nothing is drawn: a button is clicked when the host's pending click targets it.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class GUILayout
    {
        private static int sClicked = -1;
        private static int sCount;

        internal static void Begin(int clicked)
        {
            sClicked = clicked;
            sCount = 0;
        }

        /// <summary>
        /// True for the button, counted in order within one OnGUI pass, that the pending click targets.
        /// </summary>
        public static bool Button(string text)
        {
            return sCount++ == sClicked;
        }
    }

    public struct LayerMask
    {
        private static Dictionary<string, int> sLayers;

        /// <summary>
        /// Unity's built-in layers, then the project's own from ProjectSettings/TagManager.asset
        /// (shipped beside the program); -1 for a name that is neither.
        /// </summary>
        public static int NameToLayer(string layerName)
        {
            if (sLayers == null)
            {
                sLayers = new Dictionary<string, int>();
                sLayers["Default"] = 0;
                sLayers["TransparentFX"] = 1;
                sLayers["Ignore Raycast"] = 2;
                sLayers["Water"] = 4;
                sLayers["UI"] = 5;
                ReadLayers(Path.Combine(AppContext.BaseDirectory, "ProjectSettings", "TagManager.asset"));
            }
            int layer;
            return sLayers.TryGetValue(layerName, out layer) ? layer : -1;
        }

        private static void ReadLayers(string path)
        {
            if (!File.Exists(path))
            {
                return;
            }
            int index = -1;
            foreach (string line in File.ReadAllLines(path))
            {
                string trimmed = line.Trim();
                if (trimmed == "layers:")
                {
                    index = 0;
                }
                else if (index >= 0 && trimmed.StartsWith("-"))
                {
                    string layerName = trimmed.Substring(1).Trim();
                    if (layerName.Length > 0)
                    {
                        sLayers[layerName] = index;
                    }
                    index++;
                }
                else if (index >= 0)
                {
                    index = -1;
                }
            }
        }
    }
}
