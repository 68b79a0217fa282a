// Stand-in for Unity (the player's frame loop, Time, Application, PlayerPrefs): the host builds scenes and drives frames here.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        public static float time, deltaTime;
    }

    public static class Application
    {
        public static void LoadLevel(int level) { Engine.pendingLevel = level; }
        public static void Quit() { Engine.quit = true; }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();
        static string file;

        // The host loads the file at start; null keeps the prefs in memory only.
        public static void Load(string path)
        {
            values.Clear();
            file = path;
            if (path == null || !File.Exists(path)) return;
            foreach (string line in File.ReadAllLines(path))
            {
                int tab = line.IndexOf('\t');
                if (tab > 0) values[line.Substring(0, tab)] = line.Substring(tab + 1).Replace("\\n", "\n").Replace("\\\\", "\\");
            }
        }

        public static void Save()
        {
            if (file == null) return;
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> kv in values) lines.Add(kv.Key + "\t" + kv.Value.Replace("\\", "\\\\").Replace("\n", "\\n"));
            File.WriteAllLines(file, lines);
        }

        public static int GetInt(string key, int defaultValue)
        {
            string s; int i;
            return values.TryGetValue(key, out s) && int.TryParse(s, out i) ? i : defaultValue;
        }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static void SetInt(string key, int value) { values[key] = value.ToString(); }
        public static string GetString(string key, string defaultValue) { string s; return values.TryGetValue(key, out s) ? s : defaultValue; }
        public static void SetString(string key, string value) { values[key] = value ?? ""; }
    }

    // The player's loop: a fixed step of 0.02 s a frame; physics and FixedUpdate, Update, LateUpdate, then OnGUI
    // once for each queued input event and once as Repaint.
    public static class Engine
    {
        public const float Step = 0.02f;
        public static readonly List<GameObject> objects = new List<GameObject>();
        public static readonly List<Drawn> drawn = new List<Drawn>();
        public static readonly List<string> sounds = new List<string>(), log = new List<string>();
        public static readonly List<Exception> errors = new List<Exception>();
        public static Action<int> sceneBuilder;
        public static int? pendingLevel;
        public static bool quit;
        internal static bool loading;
        static readonly Queue<Event> events = new Queue<Event>();

        public static void Reset()
        {
            objects.Clear(); drawn.Clear(); sounds.Clear(); log.Clear(); errors.Clear(); events.Clear();
            pendingLevel = null; quit = false; Time.time = 0; Time.deltaTime = Step;
            Terrain.activeTerrain = null; GUI.focus = null; GUI.typed = null;
            GUI.skin = new GUISkin(); GUI.contentColor = GUI.backgroundColor = GUI.color = Color.white; GUI.matrix = Matrix4x4.identity;
        }

        public static void LoadLevel(int level)
        {
            objects.Clear();
            Terrain.activeTerrain = null;
            GUI.focus = null;
            // as in a scene load: every object and field is in place before the first Awake
            loading = true;
            try { sceneBuilder(level); }
            finally { loading = false; }
            SendAll("Awake");
        }

        public static void Queue(EventType type, Vector2 position) { events.Enqueue(new Event { type = type, mousePosition = position }); }
        public static void Type(string text) { GUI.typed = (GUI.typed ?? "") + text; }

        static IEnumerable<MonoBehaviour> Scripts()
        {
            foreach (GameObject o in objects.ToArray())
                if (o.activeSelf)
                    foreach (Component c in o.Components)
                        if (c is MonoBehaviour && ((MonoBehaviour)c).enabled && o.activeSelf) yield return (MonoBehaviour)c;
        }

        static void SendAll(string message)
        {
            foreach (MonoBehaviour m in Scripts()) m.Send(message);
        }

        public static void Frame()
        {
            if (quit) return;
            // Every frame lasts exactly Step here, so Time.deltaTime never varies, unlike Unity,
            // where it follows the real frame time.
            Time.deltaTime = Step;
            Time.time += Step;
            foreach (MonoBehaviour m in Scripts()) if (!m.started) { m.started = true; m.Send("Start"); }
            foreach (GameObject o in objects.ToArray())
            {
                Rigidbody r = o.activeSelf ? o.GetComponent<Rigidbody>() : null;
                if (r != null) r.Step(Step);
            }
            // FixedUpdate and the physics step run exactly once a frame here; Unity runs them zero
            // or more times a frame to keep up with real time.
            SendAll("FixedUpdate");
            SendAll("Update");
            SendAll("LateUpdate");
            // No Layout event is sent before each event or before the Repaint, unlike Unity's
            // OnGUI.
            while (events.Count > 0)
            {
                Event.current = events.Dequeue();
                SendAll("OnGUI");
                if (Event.current.type == EventType.MouseUp) GUI.hot = null;
            }
            drawn.Clear();
            Event.current = new Event { type = EventType.Repaint };
            SendAll("OnGUI");
            Event.current = null;
            if (pendingLevel.HasValue) { int level = pendingLevel.Value; pendingLevel = null; LoadLevel(level); }
        }

        public static void Run(float seconds)
        {
            for (float t = 0; t < seconds - Step / 2 && !quit; t += Step) Frame();
        }
    }
}
