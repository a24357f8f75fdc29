// Stand-in for the engine's player loop (Unity does not run here): the host runs frames by hand.
// A frame: Start for new behaviours, FixedUpdate, Update, coroutines, OnGUI, then the end-of-frame
// coroutines. An exception in a callback is logged and the frame goes on.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Threading;

namespace UnityEngine
{
    public static class EngineHost
    {
        public static float DeltaTime = 0.05f;

        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly Dictionary<Type, Dictionary<string, MethodInfo>> messages = new Dictionary<Type, Dictionary<string, MethodInfo>>();

        public static void Frame(params KeyCode[] keys)
        {
            Time.deltaTime = DeltaTime;
            Time.time += DeltaTime;
            Time.frameCount++;
            Input.NextFrame(keys);

            foreach (var mb in Live())
            {
                if (mb.started || !Runs(mb)) continue;
                mb.started = true;
                Send(mb, "Start");
            }
            // FixedUpdate runs exactly once per frame here, while Unity runs it zero or more times
            // per frame on a fixed timestep.
            foreach (var mb in Live()) if (mb.started && Runs(mb)) Send(mb, "FixedUpdate");
            foreach (var mb in Live()) if (mb.started && Runs(mb)) Send(mb, "Update");
            foreach (var co in coroutines.ToArray())
                if (!co.finished && co.Ready(false)) co.Step();
            foreach (var mb in Live()) if (mb.started && Runs(mb)) Send(mb, "OnGUI");
            foreach (var co in coroutines.ToArray())
                if (!co.finished && co.Ready(true)) co.Step();
        }

        public static bool RunUntil(Func<bool> condition, double timeoutSeconds = 10)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed.TotalSeconds < timeoutSeconds)
            {
                Frame();
                Thread.Sleep(2);
            }
            return condition();
        }

        public static void SetMouse(Vector3 position, bool pressed)
        {
            Input.mouseTarget = position;
            Input.mouseTargetPressed = pressed;
        }

        // Sends OnApplicationPause to the running behaviours, as the player does when the app is paused.
        public static void Pause(bool paused)
        {
            foreach (var mb in Live()) if (Runs(mb)) Send(mb, "OnApplicationPause", paused);
        }

        public static void Reset()
        {
            coroutines.Clear();
            for (int round = 0; round < 3 && GameObject.scene.Count > 0; round++)
            {
                foreach (var go in GameObject.scene.ToArray())
                    if (go.transform.parent == null) Object.Destroy(go);
            }
            GameObject.scene.Clear();
            behaviours.Clear();
            coroutines.Clear();
            PlayerPrefs.Unload();
            Time.time = 0;
            Time.frameCount = 0;
            DeltaTime = 0.05f;
            Time.deltaTime = DeltaTime;
            Input.Reset();
            Application.platform = RuntimePlatform.WindowsPlayer;
        }

        static MonoBehaviour[] Live()
        {
            return behaviours.ToArray();
        }

        static bool Runs(MonoBehaviour mb)
        {
            return !mb.destroyed && mb.enabled && mb.awoken && mb.gameObject.activeInHierarchy;
        }

        // Calls a message method (public or not) found on the behaviour's class or its bases.
        internal static void Send(MonoBehaviour mb, string message, params object[] args)
        {
            MethodInfo method = FindMessage(mb.GetType(), message, args.Length);
            if (method == null) return;
            try
            {
                method.Invoke(mb, args.Length == 0 ? null : args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        static MethodInfo FindMessage(Type type, string message, int argCount)
        {
            lock (messages)
            {
                if (!messages.TryGetValue(type, out var table))
                    messages[type] = table = new Dictionary<string, MethodInfo>();
                if (table.TryGetValue(message, out var found)) return found;
                for (Type t = type; t != null && t != typeof(MonoBehaviour) && found == null; t = t.BaseType)
                {
                    foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (m.Name == message && m.GetParameters().Length == argCount) found = m;
                }
                table[message] = found;
                return found;
            }
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; } = 0.05f;
        public static int frameCount { get; internal set; }
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> up = new HashSet<KeyCode>();
        internal static Vector3 mouseTarget;
        internal static bool mouseTargetPressed;
        static bool mousePressed, mouseDown, mouseUp;

        public static bool multiTouchEnabled { get; set; } = true;
        public static Vector3 mousePosition { get; private set; }

        internal static void NextFrame(KeyCode[] keys)
        {
            up.Clear();
            up.UnionWith(down);
            down.Clear();
            down.UnionWith(keys);
            up.ExceptWith(down);
            mouseDown = mouseTargetPressed && !mousePressed;
            mouseUp = !mouseTargetPressed && mousePressed;
            mousePressed = mouseTargetPressed;
            mousePosition = mouseTarget;
        }

        internal static void Reset()
        {
            down.Clear();
            up.Clear();
            mouseTarget = Vector3.zero;
            mousePosition = Vector3.zero;
            mouseTargetPressed = mousePressed = mouseDown = mouseUp = false;
            multiTouchEnabled = true;
        }

        /// <summary>
        /// Any key passed to this frame's Frame call counts as pressed down, so a key held over
        /// several frames reports GetKeyDown on each of them, unlike Unity, which reports it only
        /// on the first.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
        public static bool GetKey(KeyCode key) { return down.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return up.Contains(key); }
        /// <summary>
        /// Only button 0 is tracked, so buttons 1 and 2 always give false here, unlike Unity.
        /// </summary>
        public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }
        public static bool GetMouseButton(int button) { return button == 0 && mousePressed; }
        public static bool GetMouseButtonUp(int button) { return button == 0 && mouseUp; }
    }

    public enum KeyCode
    {
        None = 0,
        Backspace = 8,
        Tab = 9,
        Return = 13,
        Escape = 27,
        Space = 32,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Delete = 127,
        Keypad0 = 256, Keypad1, Keypad2, Keypad3, Keypad4, Keypad5, Keypad6, Keypad7, Keypad8, Keypad9,
        KeypadEnter = 271,
        UpArrow = 273,
        DownArrow = 274,
        RightArrow = 275,
        LeftArrow = 276,
        Insert = 277,
        Home = 278,
        End = 279,
        PageUp = 280,
        PageDown = 281,
        F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
        RightShift = 303,
        LeftShift = 304,
        RightControl = 305,
        LeftControl = 306,
        RightAlt = 307,
        LeftAlt = 308,
        Mouse0 = 323, Mouse1, Mouse2,
    }

    public static class Screen
    {
        public static int sleepTimeout { get; set; } = -2;
    }

    // Kept in one plain file, PlayerPrefs.json under Application.persistentDataPath, read when the
    // folder is first used and written at each change, so the values survive a new process.
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();
        static string loadedFrom;

        // Under the lock: the values of the current persistent folder.
        static Dictionary<string, string> Values()
        {
            string file = Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");
            if (file != loadedFrom)
            {
                values.Clear();
                if (File.Exists(file))
                    foreach (var pair in JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)))
                        values[pair.Key] = pair.Value;
                loadedFrom = file;
            }
            return values;
        }

        static void Write()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(loadedFrom));
            File.WriteAllText(loadedFrom, JsonSerializer.Serialize(values));
        }

        // The engine's reset: the values are read again from the persistent folder at their next use.
        internal static void Unload()
        {
            lock (values) loadedFrom = null;
        }

        public static string GetString(string key) { return GetString(key, ""); }

        public static string GetString(string key, string defaultValue)
        {
            lock (values) return Values().TryGetValue(key, out var v) ? v : defaultValue;
        }

        public static void SetString(string key, string value)
        {
            lock (values)
            {
                Values()[key] = value;
                // Each change goes to disk at once, while Unity keeps changes in memory until
                // PlayerPrefs.Save or quit.
                Write();
            }
        }

        public static bool HasKey(string key)
        {
            lock (values) return Values().ContainsKey(key);
        }

        public static void DeleteKey(string key)
        {
            lock (values)
            {
                if (Values().Remove(key)) Write();
            }
        }
    }
}
