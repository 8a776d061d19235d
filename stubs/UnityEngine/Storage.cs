// Stand-in for Unity: saved data (PlayerPrefs, Application.persistentDataPath) and WWW downloads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;

namespace UnityEngine
{
    public static class Application
    {
        /// <summary>The folder SavedData beside the running program.</summary>
        public static string persistentDataPath
        {
            get { return Directory.CreateDirectory(Path.Combine(AppContext.BaseDirectory, "SavedData")).FullName; }
        }

        /// <summary>As Unity does on quitting, writes PlayerPrefs to disk.</summary>
        public static void Quit()
        {
            PlayerPrefs.Save();
        }
    }

    /// <summary>Integer preferences, kept in the file PlayerPrefs in persistentDataPath: read at first use, written by Save.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, int> values;

        static string FilePath
        {
            get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs"); }
        }

        static Dictionary<string, int> Values
        {
            get
            {
                if (values == null)
                    values = File.Exists(FilePath)
                        ? File.ReadAllLines(FilePath).Select(line => line.Split('\t')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]))
                        : new Dictionary<string, int>();
                return values;
            }
        }

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            return Values.TryGetValue(key, out int value) ? value : defaultValue;
        }

        public static void Save()
        {
            File.WriteAllLines(FilePath, Values.Select(pair => pair.Key + "\t" + pair.Value));
        }

        public static void DeleteAll()
        {
            values = new Dictionary<string, int>();
        }
    }

    /// <summary>Reads its URL (file://, or http(s)) when made, so a coroutine yielding it goes on with it done.</summary>
    public class WWW : CustomYieldInstruction
    {
        public byte[] bytes { get; private set; } = new byte[0];
        public string error { get; private set; }

        public WWW(string url)
        {
            try
            {
                Uri uri = new Uri(url);
                bytes = uri.IsFile ? File.ReadAllBytes(uri.LocalPath) : new HttpClient().GetByteArrayAsync(uri).Result;
            }
            catch (Exception e)
            {
                error = e.GetBaseException().Message;
            }
        }

        public string text
        {
            get { return Encoding.UTF8.GetString(bytes); }
        }

        public override bool keepWaiting
        {
            get { return false; }
        }
    }
}
