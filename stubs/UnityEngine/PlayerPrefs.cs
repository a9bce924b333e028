// Stand-in for the Unity engine (UnityEngine), which can't be had here: saved preferences, kept
// in memory for the run of the process.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        // The keys set so far, in the order they were first set, with their values.
        public static IEnumerable<KeyValuePair<string, int>> all => values;

        public static int GetInt(string key)
        {
            return values.TryGetValue(key, out int value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static void DeleteAll()
        {
            values.Clear();
        }
    }
}
