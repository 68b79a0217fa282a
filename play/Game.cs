// The host's part: options, the frame loop driven by typed commands, and what the screen shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;

public class Game
{
    /// <summary>
    /// Set only by the --terrain option, otherwise null.
    /// </summary>
    public readonly string TerrainFile;
    /// <summary>
    /// Stays 1 unless --rwapp is given; int.Parse throws FormatException on text that is not a
    /// number, and Program reports that with exit code 2.
    /// </summary>
    public readonly int Rwapp = 1;

    // --prefs FILE, --terrain FILE, --seed N, --rwapp N
    public Game(params string[] args)
    {
        // The word none makes PlayerPrefs.Load get null instead of a file name.
        string prefs = "playerprefs.txt";
        int? seed = null;
        for (int i = 0; i < args.Length; i++)
        {
            // Every option takes a value, so a trailing option with none fails here, before the
            // switch sees it; a trailing unknown word gets this message rather than the usage
            // text.
            string value = i + 1 < args.Length ? args[i + 1] : throw new ArgumentException("missing value for " + args[i]);
            // The post-increment makes the loop step over the value just read: for --seed 5
            // --rwapp 3 the passes start at args[0] and args[2].
            switch (args[i++])
            {
                case "--prefs": prefs = value; break;
                case "--terrain": TerrainFile = value; break;
                case "--seed": seed = int.Parse(value); break;
                case "--rwapp": Rwapp = int.Parse(value); break;
                default: throw new ArgumentException("usage: play [--prefs FILE] [--terrain FILE] [--seed N] [--rwapp N]");
            }
        }
        // Order matters: the engine is reset, preferences are loaded and the random seed is set
        // before level 0 is built, so the scene scripts start from the loaded preferences and a
        // repeatable random sequence.
        Engine.Reset();
        PlayerPrefs.Load(prefs == "none" ? null : prefs);
        if (seed.HasValue) UnityEngine.Random.InitState(seed.Value);
        // The builder passes this Game along, so the scenes can read TerrainFile and Rwapp.
        Engine.sceneBuilder = level => Scenes.Build(level, this);
        Engine.LoadLevel(0);
        // One frame runs here, so Engine.drawn already holds the first screen when the first
        // command arrives.
        Engine.Frame();
    }

    public bool Ended { get { return Engine.quit; } }

    public void End() { PlayerPrefs.Save(); }

    // One typed command; returns what it prints.
    public string Command(string line)
    {
        // Splits into at most two parts, the command word and the rest: "click New Game" gives
        // click and "New Game".
        string[] words = line.Trim().Split(new[] { ' ' }, 2);
        string rest = words.Length > 1 ? words[1].Trim() : "";
        switch (words[0])
        {
            // A blank line prints nothing and sends nothing to the engine.
            case "": return "";
            case "screen": return Screen();
            case "click":
                // Takes the first button of the last frame whose text, folded to one line,
                // contains rest: "click expert settings" finds the button drawn as
                // expert\nsettings. An empty rest matches the first button.
                Drawn button = Engine.drawn.FirstOrDefault(d => d.Kind == "Button" && OneLine(d.Text).Contains(rest));
                if (button == null) return "no button " + rest + "\n";
                Vector2 c = button.Rect.center;
                // A click is a press and a release at the button centre, each with its own frame.
                Send(EventType.MouseDown, c);
                Send(EventType.MouseUp, c);
                return "";
            case "press": return Mouse(EventType.MouseDown, rest);
            case "drag": return Mouse(EventType.MouseDrag, rest);
            case "release": return Mouse(EventType.MouseUp, rest);
            // Returns nothing; the result shows only through a later screen command.
            case "type": Engine.Type(rest); Engine.Frame(); Engine.Frame(); return "";
            case "wait":
                // The invariant culture makes "0.5" parse the same under any locale.
                if (!float.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds)) return "usage: wait SECONDS\n";
                Engine.Run(seconds); return "";
            case "quit": Engine.quit = true; return "";
            default: return "unknown command " + words[0] + "\n";
        }
    }

    string Mouse(EventType type, string xy)
    {
        // Needs exactly two numbers; repeated spaces between them are ignored.
        string[] p = xy.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        float x, y;
        if (p.Length != 2 || !float.TryParse(p[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x) || !float.TryParse(p[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
            return "usage: press|drag|release X Y\n";
        Send(type, new Vector2(x, y));
        return "";
    }

    static void Send(EventType type, Vector2 position)
    {
        Engine.Queue(type, position);
        Engine.Frame();
        if (type == EventType.MouseUp) Engine.Frame(); // the screen after the release, as a level loaded by it

    }

    // A text on one line: its line breaks and runs of spaces as one space.
    public static string OneLine(string text)
    {
        // Null gives an empty string; "expert\nsettings" becomes "expert settings".
        return string.Join(" ", (text ?? "").Split(new[] { ' ', '\n', '\r', '\t' }, StringSplitOptions.RemoveEmptyEntries));
    }

    // What the last frame drew, the big texts and panels, and the sounds played since the last call.
    public string Screen()
    {
        StringBuilder sb = new StringBuilder();
        foreach (Drawn d in Engine.drawn)
        {
            // Images print their Text ahead of the rect; other kinds print kind, rect and text on
            // one line.
            sb.Append(d.Kind == "Image" ? "image " + d.Text + " " + d.Rect : d.Kind + " " + d.Rect + " " + OneLine(d.Text));
            // Only non-white colours are shown, which keeps plain text short.
            if (d.Color != Color.white && d.Kind != "Image") sb.Append(" [" + d.Color + "]");
            sb.Append('\n');
        }
        // Inactive objects and GUITexts with empty text are left out.
        foreach (GameObject o in Engine.objects.Where(o => o.activeSelf))
        {
            GUIText t = o.GetComponent<GUIText>();
            if (t != null && OneLine(t.text) != "") sb.Append("text " + o.name + ": " + OneLine(t.text) + "\n");
            GUITexture g = o.GetComponent<GUITexture>();
            if (g != null) sb.Append("panel " + o.name + " " + g.pixelInset + "\n");
        }
        foreach (string s in Engine.sounds) sb.Append("sound " + s + "\n");
        // The list is cleared, so each sound is reported by one screen call only.
        Engine.sounds.Clear();
        return sb.ToString();
    }
}
