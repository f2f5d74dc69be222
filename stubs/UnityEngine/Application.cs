// Stand-in for Unity's Application (UnityEngine is not served by any registry): plain static
// values the host may set; the defaults are an editor on Linux with its folders under the
// current directory.
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor,
        WindowsPlayer,
        WindowsEditor,
        IPhonePlayer,
        Android,
        LinuxPlayer,
        LinuxEditor
    }

    public static class Application
    {
        public static bool isEditor = true;
        public static RuntimePlatform platform = RuntimePlatform.LinuxEditor;
        public static string dataPath = Directory.GetCurrentDirectory() + "/Assets";
        public static string persistentDataPath = Directory.GetCurrentDirectory() + "/PersistentData";
        public static string streamingAssetsPath = dataPath + "/StreamingAssets";
    }
}
