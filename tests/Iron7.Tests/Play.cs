// Test helper: starts the game as the start program does, with the game's statics fresh for each test.
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Play
{
    // The game keeps its state in statics, as Unity scripts do; each test starts from the values they are declared with
    // (taken once, after the class constructors ran, and put back before each start).
    public static Game Start(params string[] args)
    {
        Engine.Reset();
        Scenes.MakeTerrain(null);
        if (initial == null)
        {
            initial = new Dictionary<FieldInfo, object>();
            foreach (Type t in typeof(Steuerung).Assembly.GetTypes())
            {
                // Runs the class constructors first, so the snapshot holds the declared initial
                // values.
                RuntimeHelpers.RunClassConstructor(t.TypeHandle);
                foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    if (!f.IsLiteral && !f.IsInitOnly) initial[f] = Copy(f.GetValue(null));
            }
        }
        // The values are copied again on each restore, so a test that changes array elements never
        // alters the snapshot.
        foreach (KeyValuePair<FieldInfo, object> f in initial) f.Key.SetValue(null, Copy(f.Value));
        // No prefs file and seed 1 by default, which keeps random placement repeatable. Values a
        // test passes itself take precedence.
        if (!args.Contains("--prefs")) args = args.Concat(new[] { "--prefs", "none" }).ToArray();
        if (!args.Contains("--seed")) args = args.Concat(new[] { "--seed", "1" }).ToArray();
        return new Game(args);
    }

    static Dictionary<FieldInfo, object> initial;

    static object Copy(object v)
    {
        // Arrays, including jagged ones such as blname, are copied element by element. Other
        // reference objects are shared between tests.
        if (v is System.Array a)
        {
            System.Array c = (System.Array)a.Clone();
            for (int i = 0; i < c.Length; i++) c.SetValue(Copy(a.GetValue(i)), i);
            return c;
        }
        if (v is UnityScript.Lang.Array u)
        {
            UnityScript.Lang.Array c = new UnityScript.Lang.Array();
            // The indexer setter grows the copy one element at a time.
            for (int i = 0; i < u.length; i++) c[i] = Copy(u[i]);
            return c;
        }
        return v;
    }

    public static string Run(this Game game, params string[] commands)
    {
        string output = "";
        foreach (string c in commands) output += game.Command(c);
        // Any engine error logged during the commands fails the test.
        Assert.Empty(Engine.errors);
        return output;
    }

    // The game started and its Read Me pages read: the intro menu.
    public static Game AtIntro(params string[] args)
    {
        Game g = Start(args);
        g.Run("click Start Game");
        // Reads at most 12 Read Me pages and stops as soon as no "next info" button is shown.
        for (int i = 0; i < 12 && g.Run("screen").Contains("next info"); i++) g.Run("click next info");
        g.Run("wait 1");
        return g;
    }

    // NEW Game, hole 1 chosen, START, the flyby waited out: the ball on hole 1's tee.
    public static Game OnTee(params string[] args)
    {
        Game g = AtIntro(args);
        g.Run("click NEW Game", "click START", "wait 5");
        return g;
    }

    // The Custom swipe (the default control) in the swing panel: back to POWER, then through.
    public static string Swing(this Game g, int power)
    {
        float zoom = init.schwungzoom, y = 250;
        // The swipe goes down to half power, past full power by one pixel, back, and then 10
        // pixels above the start. For example, power 80 at zoom 2 gives y 250, 330, 411, 330, 240.
        // The final wait covers the flight.
        return g.Run("press 1180 " + y, "drag 1180 " + (y + power * zoom / 2), "drag 1180 " + (y + power * zoom + 1),
            "drag 1180 " + (y + power * zoom / 2), "drag 1180 " + (y - 10), "wait 14");
    }

    // The ball laid on the green METRES before the flag with the putter chosen, as after an approach.
    public static void OnGreen(this Game g, float metres)
    {
        Steuerung s = Ball;
        Vector3 f = s.target_flag.position;
        Steuerung.ballparkx = f.x;
        // Metres become world units through massstab. At massstab 2, 3 metres puts the ball 6
        // units south of the flag.
        Steuerung.ballparkz = f.z - metres * init.massstab;
        s.transform.position = new Vector3(Steuerung.ballparkx, f.y + 0.2f, Steuerung.ballparkz);
        // Flag angle and distance are recomputed from the new position before the aim is set to
        // that angle.
        s.get_flagwinkel();
        s.get_flagentfernung();
        init.zielwinkel = init.flagwinkel;
        s.set_hand_to_ball();
        g.Run("click Iron", "click Putter", "wait 1");
    }

    public static int Hits(int hole) { return Convert.ToInt32(init_scoreboard.hits[hole]); }
    public static int GhostHits(int hole) { return Convert.ToInt32(init_scoreboard.gosthits[hole]); }

    /// <summary>
    /// The first object that carries a Steuerung. This throws if there is none.
    /// </summary>
    public static Steuerung Ball { get { return Engine.objects.Select(o => o.GetComponent<Steuerung>()).First(s => s != null); } }

    public static string TempFile(string content = null)
    {
        string f = Path.GetTempFileName();
        // Without content the file is deleted, leaving the name of a file that does not exist yet.
        if (content != null) File.WriteAllText(f, content); else File.Delete(f);
        return f;
    }
}
