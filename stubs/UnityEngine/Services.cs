// Stand-in for the Unity engine (UnityEngine): time, input fed by the host, the application, PlayerPrefs kept in a file, logging and the screen.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float fixedDeltaTime = 0.02f;
        public static float timeScale = 1f;
    }

    public struct Touch
    {
        public Vector2 position;
        public Vector2 deltaPosition;
    }

    /// <summary>Keys and touches come from the host: a pressed key counts as down during the next frame only.</summary>
    public static class Input
    {
        static readonly HashSet<string> down = new HashSet<string>();
        static readonly HashSet<string> pressed = new HashSet<string>();
        static Touch[] touches = new Touch[0];

        public static void PressKey(string name) => pressed.Add(name);
        public static void SetTouches(params Touch[] t) => touches = t ?? new Touch[0];

        internal static void BeginFrame() { down.Clear(); down.UnionWith(pressed); pressed.Clear(); }
        internal static void Clear() { down.Clear(); pressed.Clear(); touches = new Touch[0]; }

        public static bool GetKeyDown(string name) => down.Contains(name);
        public static int touchCount => touches.Length;
        public static Touch GetTouch(int index) => touches[index];
    }

    public static class Application
    {
        public static readonly List<string> OpenedURLs = new List<string>();
        public static bool QuitRequested { get; private set; }
        /// <summary>The scene last loaded through LoadLevel, or null.</summary>
        public static string loadedLevelName { get; internal set; }
        public static bool isEditor => false;

        /// <summary>A folder under the user's data directory; UNITY_PERSISTENT_DATA_PATH moves it.</summary>
        public static string persistentDataPath
        {
            get
            {
                var dir = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
                if (string.IsNullOrEmpty(dir))
                    dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "unity-standin");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }

        /// <summary>Destroys the scene's objects at the end of this frame and records the scene's name.</summary>
        public static void LoadLevel(string name) => Engine.levelToLoad = name;
        public static void OpenURL(string url) => OpenedURLs.Add(url);
        public static void Quit() { QuitRequested = true; PlayerPrefs.Save(); }

        internal static void Clear() { OpenedURLs.Clear(); QuitRequested = false; loadedLevelName = null; }
    }

    /// <summary>Ints and strings kept in persistentDataPath/playerprefs.json, written at Save and at the end of a frame that changed them.</summary>
    public static class PlayerPrefs
    {
        sealed class Store { public Dictionary<string, int> Ints { get; set; } = new(); public Dictionary<string, string> Strings { get; set; } = new(); }
        static Store store;
        static bool dirty;

        static string FilePath => Path.Combine(Application.persistentDataPath, "playerprefs.json");
        static Store Data => store ??= Load();
        static Store Load() => File.Exists(FilePath) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(FilePath)) : new Store();

        internal static void Reload() { store = null; dirty = false; }
        internal static void Flush() { if (dirty) Save(); }

        public static int GetInt(string key) => GetInt(key, 0);
        public static int GetInt(string key, int defaultValue) => Data.Ints.TryGetValue(key, out var v) ? v : defaultValue;
        public static void SetInt(string key, int value) { Data.Strings.Remove(key); Data.Ints[key] = value; dirty = true; }
        public static string GetString(string key) => Data.Strings.TryGetValue(key, out var v) ? v : "";
        public static void SetString(string key, string value) { Data.Ints.Remove(key); Data.Strings[key] = value; dirty = true; }
        public static bool HasKey(string key) => Data.Ints.ContainsKey(key) || Data.Strings.ContainsKey(key);
        public static void DeleteAll() { Data.Ints.Clear(); Data.Strings.Clear(); dirty = true; }
        public static void Save() { File.WriteAllText(FilePath, JsonSerializer.Serialize(Data)); dirty = false; }
    }

    public static class Debug
    {
        public static readonly List<string> Messages = new List<string>();
        public static void Log(object message) => Messages.Add(message?.ToString());
    }

    public static class Screen
    {
        public static int width = 1280;
        public static int height = 720;
    }
}
