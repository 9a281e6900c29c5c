// Stand-in for Unity's UnityEngine.PlayerPrefs: int preferences kept in a file in the data folder,
// written when the application quits.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, int> _values;
        static string _loadedFrom;

        static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");

        static Dictionary<string, int> Values
        {
            get
            {
                // Unlike Unity's, these prefs follow persistentDataPath: when it changes, the file
                // there is read again and unsaved values are dropped.
                if (_values != null && _loadedFrom == FilePath) return _values;
                _loadedFrom = FilePath;
                _values = File.Exists(FilePath)
                    ? File.ReadAllLines(FilePath).Select(l => l.Split('\t')).Where(p => p.Length == 2)
                        .ToDictionary(p => p[0], p => int.Parse(p[1]))
                    : new Dictionary<string, int>();
                return _values;
            }
        }

        public static int GetInt(string key, int defaultValue = 0) =>
            Values.TryGetValue(key, out int value) ? value : defaultValue;

        public static void SetInt(string key, int value) => Values[key] = value;

        internal static void Save()
        {
            if (_values == null) return;
            File.WriteAllLines(_loadedFrom, _values.Select(p => p.Key + "\t" + p.Value));
            _values = null;
        }
    }
}
