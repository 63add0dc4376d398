// Stand-in for the Unity engine (not rebuilt): Random, Resources (text assets read from Resources/
// beside the program; sprites are blank placeholders), TextAsset, Sprite, PlayerPrefs (kept in a file
// under Application.persistentDataPath), Application, Screen, Time and AudioSource.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Random
    {
        static System.Random generator = new System.Random();

        public static void InitState(int seed)
        {
            generator = new System.Random(seed);
        }

        // min włącznie, max wyłącznie
        public static int Range(int min, int max)
        {
            return max <= min ? min : generator.Next(min, max);
        }

        public static float Range(float min, float max)
        {
            return min + (float)generator.NextDouble() * (max - min);
        }
    }

    public class TextAsset : Object
    {
        public string text;
    }

    public class Sprite : Object { }

    public static class Resources
    {
        public static Object Load(string path)
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
            if (!File.Exists(file))
            {
                return null;
            }
            return new TextAsset { name = path, text = File.ReadAllText(file) };
        }

        public static T Load<T>(string path) where T : Object
        {
            if (typeof(T) == typeof(Sprite))
            {
                // Any sprite path gives a blank sprite, even a missing one, whereas Unity returns
                // null.
                return (T)(Object)new Sprite { name = path };
            }
            return Load(path) as T;
        }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> values;
        static string loadedFrom;

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

        static Dictionary<string, int> Values()
        {
            if (values == null || loadedFrom != FilePath)
            {
                loadedFrom = FilePath;
                values = new Dictionary<string, int>();
                if (File.Exists(loadedFrom))
                {
                    foreach (string line in File.ReadAllLines(loadedFrom))
                    {
                        int eq = line.LastIndexOf('=');
                        if (eq > 0)
                        {
                            values[line.Substring(0, eq)] = int.Parse(line.Substring(eq + 1));
                        }
                    }
                }
            }
            return values;
        }

        public static int GetInt(string key)
        {
            int v;
            return Values().TryGetValue(key, out v) ? v : 0;
        }

        public static bool HasKey(string key)
        {
            return Values().ContainsKey(key);
        }

        public static void SetInt(string key, int value)
        {
            Values()[key] = value;
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllLines(FilePath, values.Select(p => p.Key + "=" + p.Value));
        }
    }

    public static class Application
    {
        static string dataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".config", "unity3d", "DEMOCRACY");

        // w Unity tylko do odczytu; testy ustawiają tu katalog tymczasowy
        public static string persistentDataPath
        {
            get
            {
                Directory.CreateDirectory(dataPath);
                return dataPath;
            }
            set { dataPath = value; }
        }

        public static void Quit()
        {
            Engine.QuitRequested = true;
        }

        public static void LoadLevel(string name)
        {
            Engine.LoadScene(name);
        }
    }

    public static class Screen
    {
        /// <summary>
        /// The size is fixed here, while Unity reports the real screen size.
        /// </summary>
        public static int width { get { return 1280; } }

        public static int height { get { return 800; } }
    }

    public static class Time
    {
        /// <summary>
        /// Each frame is a constant 1/30 s, so time equals frames times 1/30; Unity measures real
        /// frame time.
        /// </summary>
        public static float deltaTime { get { return 1f / 30f; } }

        public static float time { get { return Engine.frameCount * deltaTime; } }
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            // No sound plays, and the flag stays set until Stop; in Unity, isPlaying turns false
            // when a non-looping clip ends.
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }
}
