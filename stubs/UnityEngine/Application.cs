// Stand-in for UnityEngine.Application, Time, Screen, Input, SystemInfo, Random and their enums.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform { OSXEditor = 0, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11 }
    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }
    public enum KeyCode { F2 = 283 }

    public static class Application
    {
        /// <summary>Folder of the host: persistentDataPath and PlayerPrefs live under it (default: "UserData" beside the program).</summary>
        public static string DataRoot = Path.Combine(AppContext.BaseDirectory, "UserData");
        /// <summary>Addresses passed to OpenURL (nothing is opened).</summary>
        public static readonly List<string> OpenedUrls = new List<string>();

        /// <summary>
        /// Fixed value: Unity reports the platform actually running, but this stub always gives
        /// WindowsPlayer.
        /// </summary>
        public static RuntimePlatform platform => RuntimePlatform.WindowsPlayer;
        public static int targetFrameRate { get; set; } = -1;
        public static NetworkReachability internetReachability => NetworkReachability.ReachableViaLocalAreaNetwork;
        public static string persistentDataPath { get { Directory.CreateDirectory(DataRoot); return DataRoot.Replace('\\', '/'); } }
        public static string dataPath => Path.Combine(AppContext.BaseDirectory, "Data").Replace('\\', '/');

        public static void Quit() => Engine.QuitRequested = true;
        public static void OpenURL(string url) => OpenedUrls.Add(url);
    }

    public static class Time
    {
        public static float time { get; internal set; }
        /// <summary>
        /// Unity measures the time between frames; this stub uses a fixed step of
        /// 1/targetFrameRate, or 1/30 s while the rate is -1 or 0.
        /// </summary>
        public static float deltaTime => 1f / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 30);
        public static float realtimeSinceStartup => time;
    }

    public static class Screen
    {
        public static int height { get; private set; } = 1280;
        /// <summary>
        /// Only height is kept; width and fullscreen are ignored.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen) { Screen.height = height; }
    }

    public static class Input
    {
        public static bool anyKeyDown => false;
        public static int touchCount => 0;
        public static bool GetKeyDown(KeyCode key) => false;
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier => "standin-device-0001";
    }

    public static class Random
    {
        internal static System.Random rng = new System.Random(0);
        public static int Range(int min, int max) => max > min ? rng.Next(min, max) : min;
    }
}
