// Stands in for the game engine (not on these machines): time, randomness, logging, input pressed
// by the player console, loading scenes and resources, and the waits a coroutine yields.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime
        {
            get { return Engine.FrameTime; }
        }
    }

    public static class Random
    {
        private static readonly System.Random source = new System.Random();

        public static float value
        {
            get { return (float)source.NextDouble(); }
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.WriteLine("Error: " + message);
        }
    }

    public enum KeyCode
    {
        Space
    }

    /// <summary>A key or button is down in the one frame after the player console presses it.</summary>
    public static class Input
    {
        internal static readonly HashSet<string> pressed = new HashSet<string>();

        public static bool GetKeyDown(KeyCode key)
        {
            return pressed.Contains(key.ToString());
        }

        public static bool GetButtonDown(string buttonName)
        {
            return pressed.Contains(buttonName);
        }
    }

    public static class Resources
    {
        internal static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

        /// <summary>
        /// What was registered at the path; else a blank placeholder named after the path's last
        /// part, a Material under Materials/, else an empty object outside the scene.
        /// </summary>
        public static Object Load(string path)
        {
            if (!assets.TryGetValue(path, out Object asset))
            {
                string name = path.Substring(path.LastIndexOf('/') + 1);
                asset = path.StartsWith("Materials/") ? new Material { name = name } : new GameObject(name, false);
                assets[path] = asset;
            }
            return asset;
        }

        public static void UnloadUnusedAssets()
        {
        }
    }

    public static class Application
    {
        public static void LoadLevel(string name)
        {
            SceneManagement.SceneManager.LoadScene(name);
        }

        public static AsyncOperation LoadLevelAsync(string name)
        {
            return new AsyncOperation(name);
        }
    }

    /// <summary>Loaded at once; the scene comes in once allowSceneActivation is set true.</summary>
    public class AsyncOperation
    {
        private readonly string scene;
        private bool activation;

        internal AsyncOperation(string scene)
        {
            this.scene = scene;
        }

        public float progress
        {
            get { return 0.9f; }
        }

        public bool allowSceneActivation
        {
            get { return activation; }
            set
            {
                if (value && !activation)
                {
                    SceneManagement.SceneManager.LoadScene(scene);
                }
                activation = value;
            }
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class WaitForEndOfFrame
    {
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        internal static string sceneName;

        /// <summary>Every scene object not kept by DontDestroyOnLoad goes; the new scene's objects are added by the console.</summary>
        public static void LoadScene(string name)
        {
            foreach (GameObject go in Engine.Live())
            {
                if (go.transform.parent == null && !go.keep)
                {
                    Engine.DestroyNow(go);
                }
            }
            sceneName = name;
            Debug.Log("Scene " + name + " loaded");
        }
    }
}
