// Stand-in for UnityEngine.PlayerPrefs: the saved values live in a JSON file, loaded when the
// player starts and written by Save and when the player quits.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace UnityEngine
{
    /// <summary>
    /// Values live in a dictionary read from JSON by Load; Save writes nothing before Load names a
    /// file, unlike Unity, which always writes to its own store.
    /// </summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, object> s_values = new Dictionary<string, object>();
        static string s_file;

        internal static void Load(string file)
        {
            s_file = file;
            s_values = file != null && File.Exists(file)
                ? JsonConvert.DeserializeObject<Dictionary<string, object>>(File.ReadAllText(file))
                : new Dictionary<string, object>();
        }

        public static void Save()
        {
            if (s_file != null) File.WriteAllText(s_file, JsonConvert.SerializeObject(s_values, Formatting.Indented));
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            return s_values.TryGetValue(key, out object v) && (v is long || v is int) ? Convert.ToInt32(v) : defaultValue;
        }

        public static void SetInt(string key, int value) { s_values[key] = value; }

        public static string GetString(string key, string defaultValue = "")
        {
            return s_values.TryGetValue(key, out object v) && v is string s ? s : defaultValue;
        }

        public static void SetString(string key, string value) { s_values[key] = value; }
    }
}
