// Stand-in for UnityEngine.PlayerPrefs: key/value pairs kept in a file under Application.DataRoot.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static string FilePath => Path.Combine(Application.DataRoot, "PlayerPrefs.json");

        static Dictionary<string, string> Values
        {
            get
            {
                if (values == null)
                    values = File.Exists(FilePath)
                        ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath))
                        : new Dictionary<string, string>();
                return values;
            }
        }

        static void Set(string key, string value)
        {
            Values[key] = value;
            Directory.CreateDirectory(Application.DataRoot);
            // Every Set rewrites the whole file at once, whereas Unity holds changes until Save or
            // quit.
            File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
        }

        internal static void Reload() => values = null;

        public static bool HasKey(string key) => Values.ContainsKey(key);
        public static string GetString(string key) => Values.TryGetValue(key, out var v) ? v : "";
        public static int GetInt(string key) => Values.TryGetValue(key, out var v) && int.TryParse(v, out var i) ? i : 0;
        public static void SetString(string key, string value) => Set(key, value);
        public static void SetInt(string key, int value) => Set(key, value.ToString());
    }
}
