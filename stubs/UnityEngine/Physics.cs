// Stand-in for Unity (physics, terrain, camera): a plain physics step, the terrain's maps and height, the camera's projection.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

    public class PhysicMaterial : Object
    {
        public float bounciness;
    }

    /// <summary>
    /// A collider type that does not override Touches never touches anything here.
    /// </summary>
    public class Collider : Component
    {
        public PhysicMaterial material = new PhysicMaterial();
        public bool enabled = true;
        // Does a sphere at p with radius r touch this collider?
        internal virtual bool Touches(Vector3 p, float r) { return false; }
    }

    public class SphereCollider : Collider
    {
        public float radius = 0.5f;
        internal float WorldRadius { get { Vector3 s = transform.localScale; return radius * Math.Max(s.x, Math.Max(s.y, s.z)); } }
        internal override bool Touches(Vector3 p, float r) { return (p - transform.position).magnitude <= r + WorldRadius; }
    }

    public class BoxCollider : Collider
    {
        public Vector3 size = Vector3.one;
        /// <summary>
        /// The box is axis-aligned: the object's rotation is ignored here, while Unity's box turns
        /// with its object.
        /// </summary>
        internal override bool Touches(Vector3 p, float r)
        {
            Vector3 d = p - transform.position, s = transform.localScale;
            return Math.Abs(d.x) <= size.x * s.x / 2 + r && Math.Abs(d.y) <= size.y * s.y / 2 + r && Math.Abs(d.z) <= size.z * s.z / 2 + r;
        }
    }

    public class Collision
    {
        public GameObject gameObject;
        public Collider collider;
        public Vector3 relativeVelocity;
        public Transform transform { get { return gameObject.transform; } }
    }

    public static class Physics
    {
        public static Vector3 gravity = new Vector3(0, -9.81f, 0);
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        /// <summary>
        /// Nothing here rotates the body, so angularDrag is kept but has no effect; Unity's
        /// Rigidbody also spins.
        /// </summary>
        public float drag, angularDrag = 0.05f, mass = 1;
        public bool useGravity = true, isKinematic;
        Vector3 force, impulse;
        bool onGround;
        readonly HashSet<Collider> touching = new HashSet<Collider>();

        public Vector3 position { get { return transform.position; } set { transform.position = value; } }

        public void AddForce(Vector3 f, ForceMode mode)
        {
            switch (mode)
            {
                case ForceMode.Force: force += f / mass; break;
                case ForceMode.Acceleration: force += f; break;
                case ForceMode.Impulse: impulse += f / mass; break;
                case ForceMode.VelocityChange: impulse += f; break;
            }
        }
        public void AddForce(Vector3 f) { AddForce(f, ForceMode.Force); }
        public void AddForce(float x, float y, float z, ForceMode mode) { AddForce(new Vector3(x, y, z), mode); }

        float Radius
        {
            get { SphereCollider s = GetComponent<SphereCollider>(); return s != null ? s.WorldRadius : 0; }
        }

        // One fixed step: forces, gravity, drag, move; then the terrain and the other colliders.
        internal void Step(float dt)
        {
            if (isKinematic) { force = impulse = Vector3.zero; return; }
            velocity += impulse + (force + (useGravity ? Physics.gravity : Vector3.zero)) * dt;
            force = impulse = Vector3.zero;
            velocity *= Mathf.Clamp01(1f - drag * dt);
            Vector3 p = position + velocity * dt;
            float r = Radius;
            Terrain t = Terrain.activeTerrain;
            bool ground = false;
            if (t != null && GetComponent<Collider>() != null)
            {
                float h = t.SampleHeight(p) + t.transform.position.y;
                if (p.y - r <= h + 0.001f)
                {
                    p.y = h + r;
                    if (velocity.y < 0)
                    {
                        // an impact's friction (Unity's default 0.6) slows the ball along the ground, at most to rolling (2/7 for a sphere)
                        Collider c = GetComponent<Collider>();
                        float e = c != null ? c.material.bounciness : 0;
                        Vector3 along = new Vector3(velocity.x, 0, velocity.z);
                        float slow = Math.Min(0.6f * (1 + e) * -velocity.y, along.magnitude * 2f / 7f);
                        if (along.magnitude > 1e-5f && !onGround) { along -= along.normalized * slow; velocity.x = along.x; velocity.z = along.z; }
                        float bounce = -velocity.y * e;
                        // Rebounds under 0.5 are dropped to rest here, whereas Unity's default
                        // bounce threshold is 2.
                        velocity.y = bounce < 0.5f ? 0 : bounce;
                    }
                    ground = true;
                }
            }
            position = p;
            MonoBehaviour[] scripts = Scripts();
            if (t != null)
            {
                Collision hit = new Collision { gameObject = t.gameObject, collider = t.GetComponent<Collider>(), relativeVelocity = velocity };
                if (ground) Send(scripts, onGround ? "OnCollisionStay" : "OnCollisionEnter", hit);
                else if (onGround) Send(scripts, "OnCollisionExit", hit);
                onGround = ground;
            }
            foreach (GameObject o in Engine.objects.ToArray())
            {
                if (o == gameObject || !o.activeSelf) continue;
                Collider c = o.GetComponent<Collider>();
                if (c == null || !c.enabled || o.GetComponent<Terrain>() != null) continue;
                if (c.Touches(p, r))
                {
                    // Touching another collider only sends OnCollisionEnter, once per contact. The
                    // body passes through the other collider, and no OnCollisionStay or
                    // OnCollisionExit follows; Unity instead pushes the two apart.
                    if (touching.Add(c)) Send(scripts, "OnCollisionEnter", new Collision { gameObject = o, collider = c, relativeVelocity = velocity });
                }
                else touching.Remove(c);
            }
        }

        MonoBehaviour[] Scripts()
        {
            List<MonoBehaviour> l = new List<MonoBehaviour>();
            foreach (Component c in gameObject.Components) if (c is MonoBehaviour && ((MonoBehaviour)c).enabled) l.Add((MonoBehaviour)c);
            return l.ToArray();
        }

        static void Send(MonoBehaviour[] scripts, string message, Collision hit)
        {
            foreach (MonoBehaviour m in scripts) m.Send(message, hit);
        }
    }

    public class TerrainData : Object
    {
        public Vector3 size;
        public int alphamapWidth, alphamapHeight, alphamapLayers;
        float[,,] alphamaps;
        float[,] heights;

        public TerrainData(Vector3 size, int mapResolution, int layers)
        {
            this.size = size;
            alphamapWidth = alphamapHeight = mapResolution;
            alphamapLayers = layers;
            alphamaps = new float[mapResolution, mapResolution, layers];
            heights = new float[mapResolution, mapResolution];
        }

        // [y, x, layer], as Unity's GetAlphamaps returns them.
        public float[,,] GetAlphamaps(int x, int y, int width, int height)
        {
            float[,,] m = new float[height, width, alphamapLayers];
            for (int j = 0; j < height; j++)
                for (int i = 0; i < width; i++)
                    for (int l = 0; l < alphamapLayers; l++) m[j, i, l] = alphamaps[y + j, x + i, l];
            return m;
        }

        public void SetAlphamaps(int x, int y, float[,,] map)
        {
            for (int j = 0; j < map.GetLength(0); j++)
                for (int i = 0; i < map.GetLength(1); i++)
                    for (int l = 0; l < alphamapLayers; l++) alphamaps[y + j, x + i, l] = map[j, i, l];
        }

        // heights in world units, [y, x] over the same grid as the alphamaps.
        public void SetHeights(int x, int y, float[,] h)
        {
            // Heights are stored as given, in world units, whereas Unity's SetHeights takes them
            // as fractions from 0 to 1 of size.y.
            for (int j = 0; j < h.GetLength(0); j++)
                for (int i = 0; i < h.GetLength(1); i++) heights[y + j, x + i] = h[j, i];
        }

        internal float HeightAt(float localX, float localZ)
        {
            int n = alphamapWidth;
            // Returns the height of the cell the point falls in, with no interpolation between
            // cells, unlike Unity's SampleHeight. Example: on the 2048 terrain with 512 cells, x
            // 10 gives i = 2.
            int i = (int)Mathf.Clamp(localX / size.x * n, 0, n - 1), j = (int)Mathf.Clamp(localZ / size.z * n, 0, n - 1);
            return heights[j, i];
        }
    }

    public class Terrain : Behaviour
    {
        public static Terrain activeTerrain;
        public TerrainData terrainData;
        public float heightmapPixelError = 5, basemapDistance = 1000, detailObjectDistance = 80, detailObjectDensity = 1, treeDistance = 2000, treeBillboardDistance = 50;
        public int treeMaximumFullLODCount = 50;

        public float SampleHeight(Vector3 worldPosition)
        {
            Vector3 p = worldPosition - transform.position;
            return terrainData.HeightAt(p.x, p.z);
        }
    }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60, nearClipPlane = 0.3f, farClipPlane = 1000, orthographicSize = 5;
        public Rect rect = new Rect(0, 0, 1, 1);
        public Color backgroundColor = Color.grey;

        public static Camera main
        {
            get
            {
                foreach (GameObject o in Engine.objects)
                    if (o.activeSelf && o.CompareTag("MainCamera") && o.GetComponent<Camera>() != null) return o.GetComponent<Camera>();
                return null;
            }
        }

        // Perspective projection: x, y in screen pixels from the bottom left, z the distance in front of the camera.
        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            Quaternion inv = transform.rotation;
            inv = new Quaternion(-inv.x, -inv.y, -inv.z, inv.w);
            Vector3 v = inv * (p - transform.position);
            float w = rect.width * Screen.width, h = rect.height * Screen.height;
            float f = h / 2 / (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2);
            float z = Math.Abs(v.z) < 1e-5f ? 1e-5f : v.z;
            return new Vector3(rect.x * Screen.width + w / 2 + v.x * f / z, rect.y * Screen.height + h / 2 + v.y * f / z, v.z);
        }
    }
}
