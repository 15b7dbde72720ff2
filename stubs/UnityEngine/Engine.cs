// Stand-in for the Unity engine (UnityEngine): game objects and components with their life cycle,
// coroutines, logging, the application, input, random numbers, vectors, resources, sound sources
// and the phone's activity. Only the members that the game calls are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public enum RuntimePlatform { LinuxPlayer, Android, IPhonePlayer }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public class HideInInspector : Attribute { }

    public class Object
    {
        public string name;

        public static void Destroy(Object obj)
        {
            // A component marks its whole game object as destroyed, whereas Unity's Destroy on a
            // component removes only that component.
            GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
            if (go != null) go.destroyed = true;
        }

        public static void DontDestroyOnLoad(Object obj)
        {
            GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
            if (go != null) go.keepOnLoad = true;
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> all = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        internal bool destroyed;
        internal bool keepOnLoad;
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name = "New Game Object")
        {
            this.name = name;
            all.Add(this);
        }

        /// <summary>
        /// Only the flag changes: no OnEnable or OnDisable runs, unlike Unity, and the frame loop
        /// keeps running Start, Update and coroutines of an inactive object.
        /// </summary>
        public void SetActive(bool value) { activeSelf = value; }

        /// <summary>Adds the component; its Awake runs at once, as in Unity.</summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            c.gameObject = this;
            c.name = name;
            components.Add(c);
            (c as MonoBehaviour)?.Message("Awake");
            return c;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component { }

    public class YieldInstruction { }

    public class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class Coroutine : YieldInstruction
    {
        internal IEnumerator routine;
        internal float resumeAt;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();

        internal void Message(string method)
        {
            MethodInfo m = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, Type.EmptyTypes, null);
            m?.Invoke(this, null);
        }

        /// <summary>Runs the routine at once up to its first yield, then on the player's frames.</summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine c = new Coroutine { routine = routine };
            coroutines.Add(c);
            Step(c);
            return c;
        }

        public void StopCoroutine(IEnumerator routine)
        {
            coroutines.RemoveAll(c => c.routine == routine);
        }

        internal void Step(Coroutine c)
        {
            if (!c.routine.MoveNext())
            {
                coroutines.Remove(c);
                return;
            }
            WaitForSeconds wait = c.routine.Current as WaitForSeconds;
            // Any yielded value other than WaitForSeconds resumes on the next frame, so a yielded
            // Coroutine is not waited on, unlike Unity, which waits for it to finish.
            c.resumeAt = wait != null ? Time.time + wait.seconds : Time.time;
        }
    }

    public static class Time
    {
        /// <summary>Game time in seconds; only the player's frames advance it.</summary>
        public static float time { get; internal set; }
        /// <summary>
        /// Fixed at one sixtieth of a second, whereas Unity measures each frame's real duration.
        /// </summary>
        public static float deltaTime { get { return 1f / 60; } }
    }

    public static class Debug
    {
        /// <summary>
        /// Always false here, whereas Unity gives true in the editor and in development builds.
        /// </summary>
        public static bool isDebugBuild { get { return false; } }

        public static void Log(object message) { Application.Write(LogType.Log, message); }
        public static void LogWarning(object message) { Application.Write(LogType.Warning, message); }
        public static void LogError(object message) { Application.Write(LogType.Error, message); }
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static event LogCallback logMessageReceived;

        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
        public static int targetFrameRate { get; set; } = -1;

        /// <summary>The version that the build gives the game.</summary>
        public static string version
        {
            get
            {
                string v = typeof(Application).Assembly
                    .GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
                return v.Split('+')[0];
            }
        }

        internal static void Write(LogType type, object message)
        {
            string text = message == null ? "Null" : message.ToString();
            Console.Out.WriteLine(type == LogType.Log ? text : type + ": " + text);
            logMessageReceived?.Invoke(text, "", type);
        }
    }

    public static class Input
    {
        public static bool multiTouchEnabled { get; set; } = true;
    }

    public static class Random
    {
        static readonly System.Random s_random = new System.Random();

        public static int Range(int minInclusive, int maxExclusive)
        {
            return maxExclusive <= minInclusive ? minInclusive : s_random.Next(minInclusive, maxExclusive);
        }

        public static float Range(float minInclusive, float maxInclusive)
        {
            // NextDouble never reaches 1, so maxInclusive itself never comes back, whereas Unity's
            // float Range can return it.
            return minInclusive + (float)s_random.NextDouble() * (maxInclusive - minInclusive);
        }
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
        public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }
        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
        public override string ToString() { return "(" + x.ToString("F1") + ", " + y.ToString("F1") + ")"; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z = 0) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
    }

    public class TextAsset : Object
    {
        public string text { get; internal set; }
    }

    public class AudioClip : Object { }

    public static class Resources
    {
        /// <summary>The Resources folder copied beside the build.</summary>
        public static string root = Path.Combine(AppContext.BaseDirectory, "Resources");

        /// <summary>Loads Resources/PATH.* as text or sound; null when there is no such file.</summary>
        public static T Load<T>(string path) where T : Object
        {
            string dir = Path.Combine(root, Path.GetDirectoryName(path) ?? "");
            string file = Directory.Exists(dir)
                ? Directory.GetFiles(dir, Path.GetFileName(path) + ".*").FirstOrDefault() : null;
            if (file == null) return null;
            if (typeof(T) == typeof(TextAsset))
                return new TextAsset { name = path, text = File.ReadAllText(file) } as T;
            return new AudioClip { name = Path.GetFileName(path) } as T;
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public bool loop;
        public bool isPlaying { get; private set; }
        /// <summary>The clip that PlayOneShot played last.</summary>
        public AudioClip lastOneShot { get; private set; }

        /// <summary>
        /// No sound plays; isPlaying stays true until Stop, even for a clip that does not loop,
        /// whereas Unity clears it when the clip ends.
        /// </summary>
        public void Play() { isPlaying = clip != null; }
        public void Stop() { isPlaying = false; }

        public void PlayOneShot(AudioClip clip)
        {
            if (clip == null) { Debug.LogError("PlayOneShot was called with a null AudioClip."); return; }
            lastOneShot = clip;
        }
    }

    /// <summary>The phone's Java side; each call on the activity is logged.</summary>
    public class AndroidJavaObject
    {
        readonly string m_className;
        public AndroidJavaObject(string className) { m_className = className; }

        public T GetStatic<T>(string fieldName) where T : AndroidJavaObject
        {
            // No Java field is read, unlike Unity: the result is a new object named after the
            // class and field, which only logs the calls made on it.
            return (T)new AndroidJavaObject(m_className + "." + fieldName);
        }

        public void Call(string methodName, params object[] args)
        {
            Debug.Log("[AndroidJavaObject] " + m_className + "." + methodName + "(" + string.Join(", ", args) + ")");
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
