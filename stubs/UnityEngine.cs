// Stand-in for the Unity engine, which is a host program and is not rebuilt here. It holds only
// the engine members that the game's scripts use, in plain C#, and leaves drawing, sound and
// windows out. The engine's own frame loop is in Engine.cs beside this file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public readonly Transform transform;

        /// <summary>A new object joins the scene at once, as in the engine.</summary>
        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name == name);

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>Calls the named message on every script of this object, as the engine does for a mouse click.</summary>
        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToList())
                Engine.Send(script, methodName);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        /// <summary>Runs the routine up to its first yield now; the frame loop resumes it later.</summary>
        public void StartCoroutine(IEnumerator routine) => Engine.Run(routine);

        public static void print(object message) => Console.WriteLine(message);
    }

    public struct Vector2
    {
        public float x, y;
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color white => new Color(1, 1, 1, 1);
        public static Color black => new Color(0, 0, 0, 1);
        public static Color clear => new Color(0, 0, 0, 0);

        public static Color Lerp(Color from, Color to, float t)
        {
            t = Math.Clamp(t, 0f, 1f);
            return new Color(from.r + (to.r - from.r) * t, from.g + (to.g - from.g) * t, from.b + (to.b - from.b) * t, from.a + (to.a - from.a) * t);
        }
    }

    public class GUIText : Behaviour
    {
        public string text;
        public int fontSize;
    }

    public class GUITexture : Behaviour
    {
        public Texture texture;
        public Color color;
    }

    public class Texture : Object { }

    public class AudioClip : Object { }

    public class TextAsset : Object
    {
        public string text;
    }

    public class Camera : Behaviour
    {
        public int pixelWidth => Screen.width;
        public int pixelHeight => Screen.height;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool isPlaying;
        public void Play() { isPlaying = true; }
    }

    public static class Screen
    {
        public static int width = 800, height = 600;
        public static bool fullScreen;
    }

    public enum KeyCode { None, Return, F, W, F1, F2, F12 }

    /// <summary>Keys let go and text typed are set by the host for one frame only.</summary>
    public static class Input
    {
        public static readonly List<KeyCode> keysUp = new List<KeyCode>();
        public static string inputString = "";

        public static bool GetKeyUp(KeyCode key) => keysUp.Contains(key);
        public static bool GetKeyUp(string name) => GetKeyUp(Enum.Parse<KeyCode>(name, true));
    }

    public class Event
    {
        public KeyCode keyCode;
        public static Event current => new Event { keyCode = Input.keysUp.FirstOrDefault() };
    }

    public class GUIStyleState
    {
        public Color textColor;
    }

    public class GUIStyle
    {
        public int fontSize;
        public GUIStyleState normal = new GUIStyleState();
    }

    public static class GUI
    {
        static string nextControlName, focusedControl;

        public static void SetNextControlName(string name) { nextControlName = name; }
        public static void FocusControl(string name) { focusedControl = name; }

        /// <summary>While it has focus the field takes the text typed this frame, cut at maxLength.</summary>
        public static string TextField(Rect position, string text, int maxLength, GUIStyle style)
        {
            if (nextControlName != null && nextControlName == focusedControl)
                text += Input.inputString;
            nextControlName = null;
            return text.Length > maxLength ? text.Substring(0, maxLength) : text;
        }
    }

    /// <summary>Loads from the Resources folder copied beside the program; null where no such file is.</summary>
    public static class Resources
    {
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        public static Object Load(string path)
        {
            if (!loaded.TryGetValue(path, out Object asset))
            {
                string folder = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
                string file = Directory.Exists(folder) ? Directory.GetFiles(folder, Path.GetFileName(path) + ".*").FirstOrDefault() : null;
                asset = file == null ? null : Path.GetExtension(file) switch
                {
                    ".txt" => new TextAsset { text = File.ReadAllText(file) },
                    ".wav" => new AudioClip(),
                    _ => new Texture(),
                };
                if (asset != null) asset.name = Path.GetFileNameWithoutExtension(file);
                loaded[path] = asset;
            }
            return asset;
        }
    }

    public enum RuntimePlatform { LinuxPlayer, Android }

    public static class Application
    {
        public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
        public static string loadedLevelName;
        internal static bool quitCancelled;

        /// <summary>Records the level asked for and empties the scene, so the host can build the next one.</summary>
        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            Engine.Clear();
        }

        public static void CancelQuit() { quitCancelled = true; }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> keys = new Dictionary<string, string>();
        public static void SetString(string key, string value) { keys[key] = value; }
        public static bool HasKey(string key) => keys.ContainsKey(key);
        public static void DeleteKey(string key) { keys.Remove(key); }
    }

    public static class Time
    {
        public static float deltaTime, time;
        public static int frameCount;
    }

    public class WaitForSeconds
    {
        public readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public static class Random
    {
        static readonly System.Random numbers = new System.Random();
        public static int Range(int min, int max) => numbers.Next(min, max);
    }
}
