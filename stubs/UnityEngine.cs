// Stand-in for the Unity engine (namespace UnityEngine), which cannot run here: only the members
// that the game's scripts and the start call. Nothing is drawn; what a player would see or hear is
// printed as one line. Engine.cs beside it runs the frames.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        public static void Destroy(Object obj)
        {
            Destroy(obj, 0f);
        }

        public static void Destroy(Object obj, float t)
        {
            Engine.Destroy(obj, t);
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return FindObjectsOfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Returns inactive objects and their components too, unlike Unity, whose FindObjectsOfType
        /// skips inactive ones by default.
        /// </summary>
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return Engine.Live().OfType<T>().ToArray();
        }

        // As in Unity, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = (object)a == null || a.destroyed;
            bool bNull = (object)b == null || b.destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return this == other as Object;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public class GameObject : Object
    {
        public Transform transform;
        public bool activeSelf { get; private set; } = true;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            Engine.Add(this);
        }

        /// <summary>
        /// Only the flag changes here; in Unity, deactivating also stops the object's components
        /// from getting Update and fires OnDisable.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            Engine.Send(component, "Awake");
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
    }

    public class MonoBehaviour : Component
    {
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public class AudioClip : Object
    {
        public AudioClip(string name)
        {
            this.name = name;
        }
    }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            Console.WriteLine(gameObject.name + " plays " + clip.name);
        }

        public void Stop()
        {
            isPlaying = false;
            Console.WriteLine(gameObject.name + " stops");
        }

        public void PlayOneShot(AudioClip clip)
        {
            Console.WriteLine(gameObject.name + " plays " + clip.name + " once");
        }
    }

    // Kept in a file in the working folder, so that values outlive the program as Unity's do.
    public static class PlayerPrefs
    {
        const string path = "PlayerPrefs.txt";
        static Dictionary<string, int> values;

        static Dictionary<string, int> Values
        {
            get
            {
                if (values == null)
                {
                    values = File.Exists(path)
                        ? File.ReadAllLines(path).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]))
                        : new Dictionary<string, int>();
                }
                return values;
            }
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            return Values.TryGetValue(key, out int value) ? value : defaultValue;
        }

        /// <summary>
        /// Writes the file on every call, unlike Unity, which keeps changes in memory until
        /// PlayerPrefs.Save or a normal quit.
        /// </summary>
        public static void SetInt(string key, int value)
        {
            Values[key] = value;
            Write();
        }

        public static void DeleteAll()
        {
            Values.Clear();
            Write();
        }

        static void Write()
        {
            File.WriteAllLines(path, Values.Select(pair => pair.Key + "=" + pair.Value));
        }
    }

    public static class Application
    {
        public static void OpenURL(string url)
        {
            Console.WriteLine("page opened: " + url);
        }
    }

    public static class Time
    {
        // Frames are 1/32 s apart, a step that adds up exactly.
        public static float deltaTime => 1f / 32f;
        public static float time { get; internal set; }
    }

    // What FadeManager's OnGUI draws with; nothing is drawn here.
    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed at 1080 by 1920 here, while Unity reports the real screen or window size.
        /// </summary>
        public static int width => 1080;
        public static int height => 1920;
    }

    public class Texture2D : Object
    {
        public static readonly Texture2D whiteTexture = new Texture2D();
    }

    public static class GUI
    {
        public static Color color;

        public static void DrawTexture(Rect position, Texture2D image)
        {
        }
    }
}
