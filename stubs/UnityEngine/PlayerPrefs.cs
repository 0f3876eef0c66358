// Stand-in for Unity's PlayerPrefs: a JSON object file at PLAYERPREFS_PATH (default PlayerPrefs.json), written on each change.
using System;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Saved keys with int or string values, kept across runs in one JSON file.
    /// </summary>
    public static class PlayerPrefs
    {
        private static readonly object gate = new object();
        private static JObject store;
        private static string path;

        /// <summary>
        /// (Re)reads the file the setting PLAYERPREFS_PATH names now; a missing or blank file is empty.
        /// </summary>
        internal static void Load()
        {
            lock (gate)
            {
                string setting = Environment.GetEnvironmentVariable("PLAYERPREFS_PATH");
                path = Path.GetFullPath(string.IsNullOrEmpty(setting) ? "PlayerPrefs.json" : setting);
                string text = File.Exists(path) ? File.ReadAllText(path) : "";
                store = string.IsNullOrWhiteSpace(text) ? new JObject() : JObject.Parse(text);
            }
        }

        public static bool HasKey(string key)
        {
            lock (gate)
            {
                return store.ContainsKey(key);
            }
        }

        public static void DeleteAll()
        {
            lock (gate)
            {
                store.RemoveAll();
                Save();
            }
        }

        /// <summary>
        /// The value, or defaultValue when the key is missing or not an int.
        /// </summary>
        public static int GetInt(string key, int defaultValue = 0)
        {
            lock (gate)
            {
                JToken token = store[key];
                return token != null && token.Type == JTokenType.Integer ? (int)token : defaultValue;
            }
        }

        public static void SetInt(string key, int value)
        {
            lock (gate)
            {
                store[key] = value;
                Save();
            }
        }

        /// <summary>
        /// The value, or defaultValue when the key is missing or not a string.
        /// </summary>
        public static string GetString(string key, string defaultValue = "")
        {
            lock (gate)
            {
                JToken token = store[key];
                return token != null && token.Type == JTokenType.String ? (string)token : defaultValue;
            }
        }

        public static void SetString(string key, string value)
        {
            lock (gate)
            {
                store[key] = value ?? "";
                Save();
            }
        }

        /// <summary>
        /// Writes the whole object.
        /// </summary>
        private static void Save()
        {
            File.WriteAllText(path, store.ToString(Formatting.Indented));
        }
    }
}
