// Stand-in for the Unity engine: the player loop, time, input, GUI, network and levels. There is
// no renderer, physics or network: one console line is one frame, and it stands in for the
// keyboard, the mouse, collisions and the other peers (see README.md).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    /// <summary>The stand-in player (not Unity API): loads levels and runs one frame per input line.</summary>
    public static class Engine
    {
        public static Dictionary<string, Action> levels = new Dictionary<string, Action>();
        public static List<GameObject> scene = new List<GameObject>();
        internal static List<GameObject> destroyed = new List<GameObject>();
        internal static List<string> screen = new List<string>();
        internal static string loading;
        internal static bool quit;
        static List<KeyValuePair<IEnumerator, float>> coroutines = new List<KeyValuePair<IEnumerator, float>>();

        /// <summary>Loads the level, then runs one frame per input line until the input ends or Application.Quit.</summary>
        public static void Run(string level, TextReader input)
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Time.time = 0;
            Input.Read("");
            quit = false;
            coroutines.Clear();
            scene.Clear();
            Application.LoadLevel(level);
            Load();
            Stopwatch clock = Stopwatch.StartNew();
            string shown = "", line;
            for (int frame = 1; !quit && (line = input.ReadLine()) != null; frame++)
            {
                if (Time.captureFramerate > 0)
                {
                    Time.deltaTime = 1f / Time.captureFramerate;
                    Time.time = (float)frame / Time.captureFramerate;
                }
                else
                {
                    while (clock.Elapsed.TotalSeconds < Time.time + 1 / 60.0) Thread.Sleep(1);
                    float now = (float)clock.Elapsed.TotalSeconds;
                    Time.deltaTime = now - Time.time;
                    Time.time = now;
                }
                Input.Read(line);
                List<MonoBehaviour> scripts = scene.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
                foreach (MonoBehaviour script in scripts.Where(s => !s.awoken))
                {
                    script.awoken = true;
                    Call(script, "Awake");
                }
                foreach (MonoBehaviour script in scripts.Where(s => !s.started))
                {
                    script.started = true;
                    if (Call(script, "Start") is IEnumerator routine) Resume(routine);
                }
                string[] hit = Input.Value("hit", "").Split(',');
                GameObject first = GameObject.Find(hit[0]), second = hit.Length > 1 ? GameObject.Find(hit[1]) : null;
                if (first != null && second != null)
                {
                    Collider collider = new Collider { gameObject = second };
                    // Only the scripts on the first named object get OnCollisionEnter; Unity sends
                    // it to both objects in the collision.
                    foreach (MonoBehaviour script in first.components.OfType<MonoBehaviour>())
                        Call(script, "OnCollisionEnter", new Collision { collider = collider });
                }
                string[] rpc = Input.Value("rpc", "").Split(',');
                foreach (MonoBehaviour script in scripts)
                {
                    MethodInfo method = Find(script, rpc[0]);
                    if (method == null || method.GetCustomAttribute<RPC>() == null) continue;
                    ParameterInfo[] parameters = method.GetParameters();
                    Call(script, rpc[0], parameters.Select((p, i) => Convert.ChangeType(rpc[i + 1], p.ParameterType)).ToArray());
                    break;
                }
                foreach (MonoBehaviour script in scripts) Call(script, "Update");
                foreach (KeyValuePair<IEnumerator, float> due in coroutines.Where(c => Time.time >= c.Value).ToList())
                {
                    coroutines.Remove(due);
                    Resume(due.Key);
                }
                screen.Clear();
                foreach (MonoBehaviour script in scripts) Call(script, "OnGUI");
                foreach (GUIText text in scene.SelectMany(o => o.components).OfType<GUIText>()) screen.Add("Text " + text.text);
                string drawn = string.Join(" | ", screen);
                if (drawn != shown) Console.WriteLine(shown = drawn);
                scene.RemoveAll(destroyed.Contains);
                destroyed.Clear();
                Load();
            }
            foreach (GameObject o in scene) Console.WriteLine(o.name + " " + o.transform.position + " " + o.transform.rotation);
        }

        static void Load()
        {
            if (loading == null) return;
            scene.Clear();
            levels[loading]();
            Application.loadedLevelName = loading;
            loading = null;
        }

        static MethodInfo Find(MonoBehaviour script, string name)
        {
            return script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        }

        /// <summary>Calls the script's method of that name, if it has one; what it throws goes to the log.</summary>
        static object Call(MonoBehaviour script, string name, params object[] args)
        {
            try
            {
                return Find(script, name)?.Invoke(script, args);
            }
            catch (TargetInvocationException e)
            {
                Log(e.InnerException);
                return null;
            }
        }

        static void Resume(IEnumerator routine)
        {
            try
            {
                // Current is cast to WaitForSeconds, so only that yield works here; Unity also
                // accepts null, which waits one frame, and other yield instructions.
                if (routine.MoveNext())
                    coroutines.Add(new KeyValuePair<IEnumerator, float>(routine, Time.time + ((WaitForSeconds)routine.Current).seconds));
            }
            catch (Exception e)
            {
                Log(e);
            }
        }

        /// <summary>A script's exception goes to the log and the frame goes on, as in Unity.</summary>
        static void Log(Exception e)
        {
            Console.Error.WriteLine(e.GetType().Name + ": " + e.Message);
        }
    }

    public static class Time
    {
        public static float deltaTime, time;
        /// <summary>When above 0, every frame is exactly 1 / captureFramerate seconds long.</summary>
        public static int captureFramerate;
    }

    public enum KeyCode { E }

    /// <summary>Reads the frame's console line: words held down, and name=value pairs.</summary>
    public static class Input
    {
        static HashSet<string> held = new HashSet<string>(), before = new HashSet<string>();
        static Dictionary<string, string> values = new Dictionary<string, string>();

        internal static void Read(string line)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            before = held;
            held = new HashSet<string>(words.Where(w => !w.Contains('=')));
            values = words.Where(w => w.Contains('=')).ToDictionary(w => w.Split('=')[0], w => w.Split('=')[1]);
        }

        internal static string Value(string name, string otherwise)
        {
            return values.TryGetValue(name, out string value) ? value : otherwise;
        }

        /// <summary>
        /// Returns the line's raw value, or 0 when it is absent; Unity smooths keyboard axes and
        /// throws ArgumentException for an axis that is not set up.
        /// </summary>
        public static float GetAxis(string axisName) { return float.Parse(Value(axisName, "0")); }
        public static bool GetButton(string buttonName) { return held.Contains(buttonName); }
        public static bool GetButtonDown(string buttonName) { return held.Contains(buttonName) && !before.Contains(buttonName); }
        public static bool GetKeyDown(KeyCode key) { return GetButtonDown(key.ToString()); }
    }

    public static class Screen
    {
        /// <summary>
        /// A fixed size; Unity reports the real size of the window.
        /// </summary>
        public static int width { get { return 1280; } }
        public static int height { get { return 720; } }
    }

    /// <summary>Draws onto the stand-in's screen, which the player prints after each frame that changes it.</summary>
    public static class GUI
    {
        public static void Box(Rect position, string text) { Engine.screen.Add("Box(" + position + ") " + text); }

        /// <summary>True when the frame's click lies inside the button.</summary>
        public static bool Button(Rect position, string text)
        {
            Engine.screen.Add("Button(" + position + ") " + text);
            // Every button drawn that frame that contains the click returns true; Unity's
            // GUI.Button reports a click when the mouse is released over it.
            float[] click = Input.Value("click", "-1,-1").Split(',').Select(float.Parse).ToArray();
            return click[0] >= position.x && click[0] < position.x + position.width
                && click[1] >= position.y && click[1] < position.y + position.height;
        }
    }

    public enum NetworkPeerType { Disconnected, Server }

    public enum RPCMode { Others }

    /// <summary>No sockets: this peer can become the server, but no other peer can join it.</summary>
    public static class Network
    {
        public static NetworkPeerType peerType { get; private set; }

        /// <summary>
        /// Ignores every argument and opens nothing; Unity starts listening on the port for that
        /// many connections.
        /// </summary>
        public static void InitializeServer(int connections, int listenPort, bool useNat) { peerType = NetworkPeerType.Server; }
        public static void Disconnect() { peerType = NetworkPeerType.Disconnected; }

        public static Object Instantiate(Object prefab, Vector3 position, Quaternion rotation, int group)
        {
            // Ignores the group, and the clone exists only on this peer; Unity's
            // Network.Instantiate also creates it on the other peers.
            return Object.Instantiate(prefab, position, rotation);
        }
    }

    public static class Application
    {
        public static string loadedLevelName;

        /// <summary>Loads the level at the end of the frame.</summary>
        public static void LoadLevel(string name)
        {
            if (Engine.levels.ContainsKey(name)) Engine.loading = name;
            else Console.Error.WriteLine("Level '" + name + "' couldn't be loaded because it has not been added to the build settings");
        }

        /// <summary>The player loop ends after this frame.</summary>
        public static void Quit() { Engine.quit = true; }
    }

    public class WaitForSeconds
    {
        internal float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
}
