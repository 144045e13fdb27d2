// Stand-in for Unity's PlayerPrefs (in memory, saved to PlayerPrefs.json) and JsonUtility.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, object> values = new Dictionary<string, object>();
        public static void SetInt(string key, int value) => values[key] = value;
        public static void SetFloat(string key, float value) => values[key] = value;
        public static void SetString(string key, string value) => values[key] = value;
        public static int GetInt(string key, int defValue) => values.GetValueOrDefault(key) is int v ? v : defValue;
        public static float GetFloat(string key, float defValue) => values.GetValueOrDefault(key) is float v ? v : defValue;
        public static string GetString(string key, string defValue) => values.GetValueOrDefault(key) is string v ? v : defValue;
        public static void DeleteKey(string key) => values.Remove(key);
        public static void DeleteAll() => values.Clear();
        /// <summary>
        /// Writes PlayerPrefs.json in the working directory and never reads it back, unlike Unity,
        /// which saves to platform storage and reloads it on startup.
        /// </summary>
        public static void Save() => File.WriteAllText("PlayerPrefs.json", JsonSerializer.Serialize(values));
    }

    public static class JsonUtility
    {
        static JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };
        public static string ToJson(object obj) => JsonSerializer.Serialize(obj, options);
        public static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json, options);
    }
}
