// Stands in for the game engine (not on these machines): PlayerPrefs, kept in memory, written to a
// plain text file (one "key=value" a line) by Save and read back at the next start. The file is
// PlayerPrefs.txt in the working directory, unless the environment variable PLAYERPREFS names another.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        internal static readonly SortedDictionary<string, int> values = new SortedDictionary<string, int>();

        private static string FilePath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("PLAYERPREFS");
                return string.IsNullOrEmpty(path) ? "PlayerPrefs.txt" : path;
            }
        }

        public static int GetInt(string key, int defaultValue)
        {
            return values.TryGetValue(key, out int value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static void Save()
        {
            File.WriteAllLines(FilePath, values.Select(pair => pair.Key + "=" + pair.Value));
        }

        internal static void Load()
        {
            values.Clear();
            if (File.Exists(FilePath))
            {
                foreach (string line in File.ReadAllLines(FilePath).Where(l => l.Contains('=')))
                {
                    int split = line.LastIndexOf('=');
                    values[line.Substring(0, split)] = int.Parse(line.Substring(split + 1));
                }
            }
        }
    }
}
