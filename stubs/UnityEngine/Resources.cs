// Stand-in for UnityEngine.Resources, TextAsset and AudioClip: assets are files under the resources folder.
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace UnityEngine
{
    public static class Resources
    {
        /// <summary>The resources folder (default: "Resources" beside the program).</summary>
        public static string Root = Path.Combine(AppContext.BaseDirectory, "Resources");

        // Load(path) finds <Root>/<path>.* (any extension; the file named exactly <path> too).
        public static Object Load(string path) => Load(path, typeof(Object));

        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;

        public static Object Load(string path, Type systemTypeInstance)
        {
            string file = Find(path);
            if (file == null) return null;
            string name = Path.GetFileNameWithoutExtension(file);
            if (systemTypeInstance == typeof(AudioClip) || (systemTypeInstance == typeof(Object) && IsAudio(file)))
                return new AudioClip { name = name };
            if (systemTypeInstance == typeof(TextAsset) || systemTypeInstance == typeof(Object))
                return new TextAsset(File.ReadAllBytes(file)) { name = name };
            return null;
        }

        /// <summary>
        /// Unity returns an AsyncOperation and frees memory; this stub does nothing and returns
        /// nothing.
        /// </summary>
        public static void UnloadUnusedAssets() { }

        static bool IsAudio(string file) => new[] { ".mp3", ".ogg", ".wav" }.Contains(Path.GetExtension(file).ToLowerInvariant());

        static string Find(string path)
        {
            string full = Path.Combine(Root, path.Replace('\\', '/'));
            string dir = Path.GetDirectoryName(full), name = Path.GetFileName(full);
            if (!Directory.Exists(dir)) return null;
            if (File.Exists(full)) return full;
            return Directory.GetFiles(dir, name + ".*").Where(f => Path.GetFileNameWithoutExtension(f) == name)
                .OrderBy(f => f, StringComparer.Ordinal).FirstOrDefault();
        }
    }

    public class TextAsset : Object
    {
        internal TextAsset(byte[] bytes) { this.bytes = bytes; }
        public byte[] bytes { get; }
        public string text => new UTF8Encoding(false).GetString(bytes).TrimStart('\uFEFF');
        public override string ToString() => text;
    }

    public class AudioClip : Object { }
}
