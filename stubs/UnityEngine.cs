// Stand-in for the Unity engine (UnityEngine), which is not here: only the members that the game
// and its host call. What the device does (a log line, a URL, a sound) is printed as a line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Only the Unity members the game and host call are imitated: a GameObject keeps a plain
    /// component list beside its Transform, and device effects print a line instead of happening.
    /// </summary>
    public class Object
    {
        public string name;
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();
        /// <summary>
        /// This transform is outside the component list, so GetComponent&lt;Transform&gt;() gives
        /// null, unlike Unity, where the Transform is a component.
        /// </summary>
        public readonly Transform transform = new Transform();
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Only the flag changes; unlike Unity, components are not enabled or disabled and no
        /// OnEnable or OnDisable runs.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T[] GetComponents<T>()
        {
            return components.OfType<T>().ToArray();
        }

        public Component AddComponent(Type componentType)
        {
            // Unity calls Awake as a component is added; this stub does not.
            Component component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            return component;
        }
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static implicit operator Vector2(Vector3 v)
        {
            return new Vector2(v.x, v.y);
        }

        public static implicit operator Vector3(Vector2 v)
        {
            return new Vector3(v.x, v.y, 0);
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public static class Mathf
    {
        public static float Abs(float f)
        {
            return Math.Abs(f);
        }
    }

    public static class Random
    {
        private static readonly System.Random random = new System.Random();

        // max is excluded
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }

    public static class Time
    {
        // set by the host for each frame
        public static float deltaTime;
    }

    public static class Screen
    {
        public static int width
        {
            // A fixed width, not the real screen's.
            get { return 1080; }
        }
    }

    public enum KeyCode
    {
        Mouse0
    }

    // set by the host: the key pressed and released in this frame, and where the finger is
    public static class Input
    {
        public static KeyCode? keyDown;
        public static KeyCode? keyUp;
        public static Vector3 mousePosition;

        public static bool GetKeyDown(KeyCode key)
        {
            return keyDown == key;
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return keyUp == key;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine("log: " + message);
        }
    }

    public static class Application
    {
        // opens nothing: the line shows what the phone would open
        public static void OpenURL(string url)
        {
            Console.WriteLine("url: " + url);
        }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;

        public void Play()
        {
            Console.WriteLine("sound: " + clip.name);
        }
    }

    // keeps the values in memory; Save writes them to playerprefs.txt in the working folder,
    // and the first use reads that file back
    public static class PlayerPrefs
    {
        private const string path = "playerprefs.txt";
        private static Dictionary<string, int> values;

        private static Dictionary<string, int> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, int>();
                    if (File.Exists(path))
                    {
                        foreach (string line in File.ReadAllLines(path))
                        {
                            string[] pair = line.Split('=');
                            values[pair[0]] = int.Parse(pair[1]);
                        }
                    }
                }
                return values;
            }
        }

        public static int GetInt(string key)
        {
            int value;
            Values.TryGetValue(key, out value);
            return value;
        }

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
        }

        public static bool HasKey(string key)
        {
            return Values.ContainsKey(key);
        }

        public static void Save()
        {
            File.WriteAllLines(path, Values.Select(pair => pair.Key + "=" + pair.Value));
        }

        public static void DeleteAll()
        {
            values = new Dictionary<string, int>();
        }
    }
}
