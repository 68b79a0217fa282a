// The game's two scenes, built in code as the Unity project's scenes hold them; the art is blank placeholders.
using System;
using System.IO;
using System.Reflection;
using UnityEngine;

public static class Scenes
{
    /// <summary>
    /// Each alphamap and height cell covers TerrainSize / MapResolution = 2048 / 512 = 4 world
    /// units on a side. FairwayLayer must be below Layers, because Patch uses it to index the third
    /// dimension of a map that is Layers deep.
    /// </summary>
    public const int TerrainSize = 2048, MapResolution = 512, Layers = 12, FairwayLayer = 3;
    /// <summary>
    /// The single height that MakeTerrain gives the whole ground before any patch is applied; the
    /// tee is placed at this height too.
    /// </summary>
    public const float TerrainHeight = 10;

    /// <summary>
    /// Level 0 builds the menu and ignores game. Every other level number builds the play scene,
    /// which reads game's terrain file and Rwapp, so game must not be null there.
    /// </summary>
    public static void Build(int level, Game game)
    {
        if (level == 0) Scene0();
        else Scene1(game);
    }

    /// <summary>
    /// The menu scene holds only a tagged main camera and the Menue object.
    /// </summary>
    static void Scene0()
    {
        Camera(new GameObject("Main Camera"));
        new GameObject("Menue").AddComponent<Menue>();
    }

    /// <summary>
    /// The tag is what Camera.main looks for. The menu and main cameras get it, but the top camera
    /// is made without this helper and stays untagged.
    /// </summary>
    static Camera Camera(GameObject o)
    {
        o.tag = "MainCamera";
        return o.AddComponent<Camera>();
    }

    /// <summary>
    /// Creates an empty object at position and returns its transform, because most of the Steuerung
    /// and Kamera fields it fills are Transforms.
    /// </summary>
    static Transform Thing(string name, Vector3 position)
    {
        GameObject o = new GameObject(name);
        o.transform.position = position;
        return o.transform;
    }

    /// <summary>
    /// Creates a fresh object holding a GUITexture and then a T script. The object is returned so
    /// the caller can keep it in a field or leave it unreferenced, as happens with the best list.
    /// </summary>
    static GameObject Panel<T>(string name) where T : MonoBehaviour, new()
    {
        GameObject o = new GameObject(name);
        o.AddComponent<GUITexture>();
        o.AddComponent<T>();
        return o;
    }

    // Flat, TerrainSize square, TerrainHeight high, fairway everywhere; the file's patches laid on it.
    public static Terrain MakeTerrain(string patchFile)
    {
        GameObject o = new GameObject("Terrain");
        Terrain t = o.AddComponent<Terrain>();
        TerrainData data = new TerrainData(new Vector3(TerrainSize, 600, TerrainSize), MapResolution, Layers);
        t.terrainData = data;
        // This first patch covers every cell, since 2048 / 4 gives 512 on both axes. The whole map
        // therefore becomes the fairway layer at TerrainHeight before the file's patches are laid
        // on it.
        Patch(data, FairwayLayer, 0, 0, TerrainSize, TerrainSize, TerrainHeight);
        // With no patch file, the ground stays flat fairway.
        if (patchFile != null)
            foreach (string line in File.ReadAllLines(patchFile))
            {
                // Fields are split on spaces or tabs, and a run of separators counts as one.
                string[] p = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                // Blank lines are skipped, as are lines whose first field starts with #.
                if (p.Length == 0 || p[0].StartsWith("#")) continue;
                // Parsing uses the invariant culture, so a decimal point is always a dot. Any
                // field that is not a number throws FormatException and ends the build.
                float[] v = Array.ConvertAll(p, s => float.Parse(s, System.Globalization.CultureInfo.InvariantCulture));
                // The fields are layer, x0, z0, x1, z1 and an optional height. Fewer than five
                // throw IndexOutOfRangeException, fields past the sixth are ignored, and the layer
                // is truncated to int. Where lines overlap, later ones overwrite earlier ones.
                // Example: 5 100 100 140 120 12 sets layer 5 and height 12 on cells x 25 to 34 and
                // z 25 to 29.
                Patch(data, (int)v[0], v[1], v[2], v[3], v[4], v.Length > 5 ? v[5] : (float?)null);
            }
        // Pointed at the new terrain because the Rigidbody ground contact reads
        // Terrain.activeTerrain.
        Terrain.activeTerrain = t;
        return t;
    }

    /// <summary>
    /// Paints one layer over the cells covered by a world rectangle, replacing every other layer
    /// there, and sets those cells' height when a height is given.
    /// </summary>
    static void Patch(TerrainData data, int layer, float x0, float z0, float x1, float z1, float? height)
    {
        float cell = (float)TerrainSize / MapResolution;
        // The corners may come in either order. The start is floored and the end ceiled, so any
        // partly covered cell counts, and both ends are clamped to 0..MapResolution. Example: x
        // from 101 to 103 gives i0 = 25 and i1 = ceil(25.75) = 26, which is one cell.
        int i0 = (int)Math.Max(0, Math.Min(x0, x1) / cell), i1 = (int)Math.Min(MapResolution, Math.Ceiling(Math.Max(x0, x1) / cell));
        int j0 = (int)Math.Max(0, Math.Min(z0, z1) / cell), j1 = (int)Math.Min(MapResolution, Math.Ceiling(Math.Max(z0, z1) / cell));
        // A rectangle of zero width or depth, or one lying wholly off the map, changes nothing.
        // For example, x0 = x1 = 100 gives i0 = i1 = 25.
        if (i1 <= i0 || j1 <= j0) return;
        float[,,] map = new float[j1 - j0, i1 - i0, Layers];
        // Only the chosen layer is set to 1; the other layers of these cells are written as 0, so
        // a patch replaces what was there rather than blending with it. A layer of Layers or more
        // throws here.
        for (int j = 0; j < j1 - j0; j++) for (int i = 0; i < i1 - i0; i++) map[j, i, layer] = 1;
        // The offsets are x (i) then z (j), while the array itself is indexed [z, x].
        data.SetAlphamaps(i0, j0, map);
        // Without a height, the ground keeps whatever height it already had.
        if (!height.HasValue) return;
        float[,] h = new float[j1 - j0, i1 - i0];
        for (int j = 0; j < j1 - j0; j++) for (int i = 0; i < i1 - i0; i++) h[j, i] = height.Value;
        data.SetHeights(i0, j0, h);
    }

    static void Scene1(Game game)
    {
        // Built first, so that Terrain.activeTerrain is set and the terrain and its data can be
        // handed to Steuerung below.
        Terrain terrain = MakeTerrain(game.TerrainFile);
        Physics.gravity = new Vector3(0, -12, 0);   // the project's gravity, as the ghost's flight (y = vy t - 6 t^2) mirrors the ball's
        init.rwapp = game.Rwapp;

        new GameObject("init").AddComponent<init>();
        GameObject ball = new GameObject("Ball");
        // The ball starts 10 units above the ground, straight over the tee at (100, TerrainHeight,
        // 100).
        ball.transform.position = new Vector3(100, 20, 100);
        ball.AddComponent<Rigidbody>().mass = 100;   // a full lob wedge backspin (6.5 * 150 Impulse) stops the ball where it lands and draws it back
        ball.AddComponent<SphereCollider>().radius = 0.1f;
        // With this bounciness, a landing at vertical speed v rebounds at 0.4 v in the Rigidbody
        // step. Any rebound under 0.5 is dropped, so landings slower than 1.25 units a second do
        // not bounce.
        ball.GetComponent<SphereCollider>().material.bounciness = 0.4f;
        ball.AddComponent<AudioSource>();
        Steuerung s = ball.AddComponent<Steuerung>();

        GameObject cam = new GameObject("Main Camera");
        Camera(cam);
        Kamera k = cam.AddComponent<Kamera>();
        GameObject top = new GameObject("Top Camera");
        // The rect is in viewport fractions: a strip from 80% to 91% of the width and from 10% to
        // 90% of the height. On a 1280 x 720 screen that is x 1024 to about 1165 and y 72 to 648
        // pixels.
        top.AddComponent<Camera>().rect = new Rect(0.8f, 0.1f, 0.11f, 0.8f);

        GameObject sun = new GameObject("Sun");
        sun.AddComponent<Light>();
        sun.AddComponent<Sonne>();
        GameObject water = new GameObject("Water");
        water.AddComponent<Renderer>().material = new Material { name = "water" };

        GameObject flag = new GameObject("Flag");
        flag.tag = "tagfahne";
        // The ball's sphere has radius 0.1, so at unit scale it touches this one when their
        // centres are 0.25 or less apart. That contact is what sends the ball an OnCollisionEnter
        // with the flag object.
        flag.AddComponent<SphereCollider>().radius = 0.15f;

        // From here on, every object field of Steuerung gets an empty object of its own, placed at
        // the origin unless a position is given.
        s.rwterrain = terrain;
        s.terrainData = terrain.terrainData;
        s.target_tee = Thing("Tee", new Vector3(100, TerrainHeight, 100));
        s.target_flag = flag.transform;
        s.target_flagstange = Thing("Flag Pole", Vector3.zero);
        s.target_ballschatten = Thing("Ball Shadow", Vector3.zero);
        s.target_hand = Thing("Hand", Vector3.zero);
        s.target_zielstange = Thing("Aim Pole", Vector3.zero);
        s.target_topcam = top.transform;
        s.target_topzeiger = Thing("Top Pointer", Vector3.zero);
        s.target_topviewball = Thing("Top View Ball", Vector3.zero);
        s.target_ballbig = Thing("Big Ball", Vector3.zero);
        // ballbigObject is the very object under target_ballbig, so both fields name one object.
        // The same holds for the ghost and the top-view ball, and renderballObject is the physics
        // ball itself.
        s.ballbigObject = s.target_ballbig.gameObject;
        s.target_out1 = Thing("Out 1", Vector3.zero);
        s.target_out2 = Thing("Out 2", Vector3.zero);
        s.target_sonne = sun.transform;
        s.target_wind = Thing("Wind Arrow", Vector3.zero);
        // The wind arrow follows the main camera through InFrontOfCamera.
        s.target_wind.gameObject.AddComponent<InFrontOfCamera>().cam = cam.transform;
        s.target_maincam = cam.transform;
        s.single_palm = Thing("Palm", Vector3.zero);
        s.single_palm2 = Thing("Palm 2", Vector3.zero);
        s.target_gost = Thing("Ghost Ball", Vector3.zero);
        s.gostballObject = s.target_gost.gameObject;
        s.gosttopballObject = Thing("Ghost Top Ball", Vector3.zero).gameObject;
        s.renderballObject = ball;
        s.rendertopballObject = s.target_topviewball.gameObject;
        s.schlagerputterObject = Thing("Putter", Vector3.zero).gameObject;
        s.schlagerironObject = Thing("Iron", Vector3.zero).gameObject;
        s.schlagerwoodObject = Thing("Wood", Vector3.zero).gameObject;
        s.schlagerdriverObject = Thing("Driver", Vector3.zero).gameObject;
        // Only the driver gets a Renderer.
        s.schlagerdriverObject.AddComponent<Renderer>();
        s.waterObject = water;
        s.schwungpannelObject = Panel<init_schwungpannel>("Swing Panel");
        s.schwungpannelinfoObject = Panel<init_schwungpannelinfo>("Swing Panel Info");
        s.scoreboardObject = Panel<init_scoreboard>("Scoreboard");
        s.winnerObject = Panel<init_winner>("Winner");
        // The best list object is stored in no field here.
        Panel<init_bestlist>("Best List");
        s.bigtext1 = new GameObject("bigtext1").AddComponent<GUIText>();
        s.bigtext2 = new GameObject("bigtext2").AddComponent<GUIText>();

        k.targetball = ball.transform;
        k.targetflag = flag.transform;
        // This is the same ghost transform that Steuerung holds, so both scripts see the same
        // ghost.
        k.targetgostball = s.target_gost;
        k.ballstartpos = Thing("Ball Start", Vector3.zero);
        k.camera_sollpos = Thing("Camera Target Position", Vector3.zero);
        k.camera_zielpos = Thing("Camera Look Position", Vector3.zero);
        k.camera_sollpos_alt = Thing("Camera Old Position", Vector3.zero);

        // Runs after every object above exists, so every MonoBehaviour on each of them has its
        // empty art fields filled.
        foreach (GameObject o in Engine.objects)
            foreach (Component c in o.Components)
                if (c is MonoBehaviour) Placeholders(c);
    }

    // Missing art: each texture, sound, material, font and style field gets a blank one named after the field.
    static void Placeholders(object script)
    {
        // Only public instance fields are examined; private and static fields are left as they
        // are.
        foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            // A field that is already set, such as those wired above, is kept.
            if (f.GetValue(script) != null) continue;
            // Types are matched exactly, so a field declared as a base type such as Texture, or as
            // a subclass, is not filled.
            if (f.FieldType == typeof(Texture2D)) f.SetValue(script, new Texture2D(f.Name));
            else if (f.FieldType == typeof(AudioClip)) f.SetValue(script, new AudioClip { name = f.Name });
            else if (f.FieldType == typeof(Material)) f.SetValue(script, new Material { name = f.Name });
            else if (f.FieldType == typeof(Font)) f.SetValue(script, new Font { name = f.Name });
            else if (f.FieldType == typeof(GUIStyle)) f.SetValue(script, new GUIStyle());
        }
    }
}

// The wind arrow is a child of the main camera in the game's scene: it stays in front of it, up and right, and moves with it;
// its direction is the game's (get_level_daten).
public class InFrontOfCamera : MonoBehaviour
{
    /// <summary>
    /// Must be set before the first LateUpdate; if it is left null, LateUpdate throws
    /// NullReferenceException every frame.
    /// </summary>
    public Transform cam;

    /// <summary>
    /// The offset is in the camera's own frame: 2 right, 1.6 up and 20 ahead. With the camera at
    /// (0, 0, 0) and no rotation, the arrow sits at (2, 1.6, 20); turned 90 degrees about y, it
    /// sits at (20, 1.6, -2). The arrow's own rotation is not changed here.
    /// </summary>
    void LateUpdate() { transform.position = cam.position + cam.rotation * new Vector3(2, 1.6f, 20); }
}
