// Stand-in for the Unity engine's player loop and services (the frame, coroutines, scene loading,
// Time, Application, Input, PlayerPrefs, Debug): written from the game's scripts' calls, not Unity's
// code. The static class Engine is the host side: it lays out scenes through a loader, steps frames and
// resets the state between tests.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> pendingDestroy = new List<Object>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        internal static readonly List<string> scenes = new List<string>();
        static readonly List<Component> sleeping = new List<Component>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal static double clock;
        internal static string pendingLevel;
        static bool loading;

        // Host side: lays out the objects of the named scene.
        public static Action<string> sceneLoader;
        public static int frame { get; private set; }
        // What the scripts threw: the engine logs it and goes on, as Unity does.
        public static readonly List<Exception> exceptions = new List<Exception>();

        internal class Invocation
        {
            internal MonoBehaviour owner;
            internal string method;
            internal double at;
            internal float rate;
        }

        // An empty scene, empty prefs and default Time and Application values.
        public static void Reset()
        {
            objects.Clear(); pendingDestroy.Clear(); coroutines.Clear(); invokes.Clear();
            scenes.Clear(); sleeping.Clear(); exceptions.Clear();
            clock = 0; frame = 0; pendingLevel = null; loading = false; sceneLoader = null;
            Time.fixedDeltaTime = 0.02f; Time.timeScale = 1;
            Application.Reset();
            Input.EndFrame();
            PlayerPrefs.DeleteAll();
            UnityEngine.Advertisements.Advertisement.Reset();
        }

        // Loads a scene now, as at the end of a frame: all but the objects kept by DontDestroyOnLoad go.
        public static void Load(string scene)
        {
            pendingLevel = null;
            foreach (var o in objects.Where(o => !Kept(o)).ToArray()) Remove(o);
            if (!scenes.Contains(scene)) scenes.Add(scene);
            Application.loadedLevelName = scene;
            loading = true;
            sceneLoader?.Invoke(scene);
            loading = false;
            foreach (var c in sleeping.ToArray()) Awaken(c);
            sleeping.Clear();
        }

        static bool Kept(GameObject o) => o.kept || (o.transform.parent != null && Kept(o.transform.parent.gameObject));

        // One frame: Start, FixedUpdate, the bodies' motion, Update, coroutines and InvokeRepeating,
        // deferred Destroys, then a pending level load.
        public static void Step(int frames = 1)
        {
            for (int i = 0; i < frames; i++) StepOnce();
        }

        static void StepOnce()
        {
            frame++;
            clock += Time.fixedDeltaTime * Time.timeScale;
            StartPending();
            if (Time.timeScale > 0)
            {
                // This runs exactly one FixedUpdate and one motion step per frame, whereas Unity
                // runs as many as fit the elapsed time, which may be none or several.
                Send("FixedUpdate");
                foreach (var body in Live<Rigidbody2D>()) body.Move();
            }
            StartPending();
            Send("Update");
            foreach (var co in coroutines.ToArray())
                if (co.frame < frame && clock >= co.resumeAt - 1e-5 && co.owner && coroutines.Remove(co))
                    Advance(co);
            invokes.RemoveAll(call => !call.owner);
            foreach (var call in invokes.ToArray())
                while (call.owner && clock >= call.at - 1e-5)
                {
                    call.at += call.rate;
                    Call(call.owner, call.method, null);
                }
            Input.EndFrame();
            foreach (var o in pendingDestroy.ToArray()) Remove(o);
            pendingDestroy.Clear();
            if (pendingLevel != null) Load(pendingLevel);
        }

        internal static IEnumerable<T> Live<T>() where T : Component =>
            objects.ToArray().SelectMany(o => o.components.OfType<T>().ToArray()).Where(c => c);

        static void StartPending()
        {
            foreach (var b in Live<MonoBehaviour>().Where(b => b.enabled && !b.started))
            {
                b.started = true;
                Call(b, "Start", null);
            }
        }

        static void Send(string message)
        {
            foreach (var b in Live<MonoBehaviour>().Where(b => b.enabled && b.started)) Call(b, message, null);
        }

        internal static void Awaken(Component c)
        {
            if (!(c is MonoBehaviour b) || b.awoken) return;
            if (loading) { sleeping.Add(c); return; }
            b.awoken = true;
            Call(b, "Awake", null);
        }

        static void Remove(Object o)
        {
            if (o.destroyed) return;
            o.destroyed = true;
            if (o is GameObject g)
            {
                objects.Remove(g);
                foreach (var child in g.transform.children.ToArray()) Remove(child.gameObject);
                foreach (var c in g.components) c.destroyed = true;
                g.transform.parent = null;
            }
            else ((Component)o).gameObject.components.Remove((Component)o);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var co = new Coroutine { owner = owner, routine = routine };
            Advance(co);
            return co;
        }

        static void Advance(Coroutine co)
        {
            try
            {
                if (!co.routine.MoveNext()) return;
            }
            catch (Exception e) { Report(e); return; }
            co.frame = frame;
            // Only a WaitForSeconds delays the resume here. Any other yielded value, including a
            // Coroutine from StartCoroutine, resumes on the next frame. Unity holds a routine that
            // yields another coroutine until that coroutine finishes.
            co.resumeAt = clock + (co.routine.Current is WaitForSeconds w ? w.seconds : 0);
            coroutines.Add(co);
        }

        // Calls a script's method by name, public or not; a value is converted to its parameter type.
        internal static void Call(MonoBehaviour target, string name, object value)
        {
            var type = target.GetType();
            if (!methods.TryGetValue((type, name), out var method))
            {
                for (var t = type; method == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    method = t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
                methods[(type, name)] = method;
            }
            if (method == null) return;
            var parameters = method.GetParameters();
            var args = parameters.Length == 0 ? null : new[] {
                value == null || parameters[0].ParameterType.IsInstanceOfType(value) ? value
                    : Convert.ChangeType(value, parameters[0].ParameterType, CultureInfo.InvariantCulture) };
            try { method.Invoke(target, args); }
            catch (TargetInvocationException e) { Report(e.InnerException); }
        }

        static void Report(Exception e)
        {
            exceptions.Add(e);
            Debug.LogError(e);
        }
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal int frame;
        internal double resumeAt;
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public static class Time
    {
        public static float fixedDeltaTime = 0.02f;
        public static float timeScale = 1;
        public static float time => (float)Engine.clock;
        /// <summary>
        /// Every frame here lasts exactly one physics step, so deltaTime is fixedDeltaTime times
        /// timeScale. In Unity, deltaTime is the measured length of the last frame.
        /// </summary>
        public static float deltaTime => fixedDeltaTime * timeScale;
    }

    public static class Application
    {
        static readonly byte[] blankPng = Convert.FromBase64String(
            "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==");

        public static string loadedLevelName { get; internal set; }
        /// <summary>
        /// The index here is the order in which scenes were first loaded in this run, and -1 for a
        /// name never loaded. Unity gives the scene's index in the build settings. LoadLevel(int)
        /// reads the same list, so it only reaches scenes already loaded.
        /// </summary>
        public static int loadedLevel => Engine.scenes.IndexOf(loadedLevelName);
        // A desktop build; the host may set them.
        public static bool isEditor { get; set; }
        public static bool isMobilePlatform { get; set; }
        // Recorded for the host, which ends.
        public static bool quitRequested { get; private set; }

        internal static void Reset()
        {
            loadedLevelName = "";
            isEditor = isMobilePlatform = quitRequested = false;
        }

        // Takes effect at the end of the frame.
        public static void LoadLevel(string name) => Engine.pendingLevel = name;
        public static void LoadLevel(int index) => LoadLevel(Engine.scenes[index]);
        public static void Quit() => quitRequested = true;

        // No renderer here: the file is a blank placeholder picture.
        public static void CaptureScreenshot(string filename, int superSize) => File.WriteAllBytes(filename, blankPng);
    }

    public enum KeyCode { A, C, D, E, F, N, P, Q, R, S, Space, UpArrow, DownArrow, LeftArrow, RightArrow, Escape }

    public static class Input
    {
        static readonly HashSet<KeyCode> down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
        public static bool GetKeyUp(KeyCode key) => up.Contains(key);

        // Host side: the key goes down or up in the next frame.
        public static void Press(KeyCode key) => down.Add(key);
        public static void Release(KeyCode key) => up.Add(key);

        internal static void EndFrame()
        {
            down.Clear();
            up.Clear();
        }
    }

    // Kept in one plain file, one "key<TAB>value" line each, so saved progress survives a restart.
    public static class PlayerPrefs
    {
        static Dictionary<string, int> values;
        public static string path = "PlayerPrefs.txt";

        static Dictionary<string, int> Values => values ??= File.Exists(path)
            ? File.ReadAllLines(path).Select(l => l.Split('\t')).ToDictionary(p => p[0], p => int.Parse(p[1], CultureInfo.InvariantCulture))
            : new Dictionary<string, int>();

        public static int GetInt(string key) => Values.TryGetValue(key, out var v) ? v : 0;
        public static void SetInt(string key, int value) => Values[key] = value;
        public static void DeleteKey(string key) => Values.Remove(key);
        public static void DeleteAll() => values = new Dictionary<string, int>();
        public static void Save() => File.WriteAllLines(path, Values.Select(p => p.Key + "\t" + p.Value.ToString(CultureInfo.InvariantCulture)));
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine("Log: " + message);
        public static void LogWarning(object message) => Console.WriteLine("Warning: " + message);
        public static void LogError(object message) => Console.WriteLine("Error: " + message);
    }
}
