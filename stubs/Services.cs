// Stand-in for the engine's services (UnityEngine): physics, camera, input, log, animation,
// rendering, saved settings and quitting. What the engine would show on screen is printed as one
// line instead. Only the members that the game's scripts call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Collider : Component
    {
    }

    /// <summary>
    /// An axis-aligned box of this size around the object's position.
    /// </summary>
    public class BoxCollider : Collider
    {
        public Vector3 size = new Vector3(1, 1, 1);
    }

    public static class Physics
    {
        /// <summary>
        /// The nearest box that the ray meets in front of its origin; a box holding the origin is
        /// not met.
        /// </summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit();
            float nearest = float.PositiveInfinity;
            foreach (BoxCollider box in GameObject.scene.SelectMany(o => o.components.OfType<BoxCollider>()).ToList())
            {
                Vector3 centre = box.transform.position;
                float enter = float.NegativeInfinity, leave = float.PositiveInfinity;
                if (Slab(origin.x, direction.x, centre.x, box.size.x / 2, ref enter, ref leave)
                    && Slab(origin.y, direction.y, centre.y, box.size.y / 2, ref enter, ref leave)
                    && Slab(origin.z, direction.z, centre.z, box.size.z / 2, ref enter, ref leave)
                    && enter > 0 && enter <= leave && enter < nearest)
                {
                    nearest = enter;
                    hitInfo.collider = box;
                    hitInfo.point = new Vector3(origin.x + direction.x * enter, origin.y + direction.y * enter, origin.z + direction.z * enter);
                }
            }
            return hitInfo.collider != null;
        }

        static bool Slab(float origin, float direction, float centre, float half, ref float enter, ref float leave)
        {
            if (direction == 0)
                return Math.Abs(origin - centre) <= half;
            float near = (centre - half - origin) / direction, far = (centre + half - origin) / direction;
            enter = Math.Max(enter, Math.Min(near, far));
            leave = Math.Min(leave, Math.Max(near, far));
            return true;
        }
    }

    public class Camera : Behaviour
    {
        /// <summary>
        /// The camera on the object tagged "MainCamera".
        /// </summary>
        public static Camera main
        {
            get
            {
                GameObject tagged = GameObject.scene.FirstOrDefault(o => o.tag == "MainCamera");
                return tagged == null ? null : tagged.GetComponent<Camera>();
            }
        }

        /// <summary>
        /// A square view 60 degrees high: the centre (0.5, 0.5) looks straight ahead.
        /// </summary>
        public Ray ViewportPointToRay(Vector3 position)
        {
            float spread = 2 * MathF.Tan(MathF.PI / 6);
            Vector3 through = new Vector3((position.x - 0.5f) * spread, (position.y - 0.5f) * spread, 1);
            return new Ray { origin = transform.position, direction = transform.TransformDirection(through) };
        }
    }

    /// <summary>
    /// The keys that went down in this frame and its scroll, set by the player loop.
    /// </summary>
    public static class Input
    {
        internal static HashSet<string> keysDown = new HashSet<string>();
        internal static float scroll;

        public static bool GetKeyDown(string name)
        {
            return keysDown.Contains(name);
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return GetKeyDown(key.ToString().ToLowerInvariant());
        }

        public static float GetAxis(string axisName)
        {
            return axisName == "Mouse ScrollWheel" ? scroll : 0;
        }

        /// <summary>
        /// The host holds no mouse buttons down.
        /// </summary>
        public static bool GetMouseButton(int button)
        {
            return false;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void DrawLine(Vector3 start, Vector3 end)
        {
            Console.WriteLine("draw line " + start + " to " + end);
        }

        public static void DrawRay(Vector3 start, Vector3 dir, Color color)
        {
            Console.WriteLine("draw ray " + start + " along " + dir + " in " + color);
        }
    }

    public class Animator : Behaviour
    {
        public void Play(string stateName)
        {
            Console.WriteLine("animation: " + name + " plays " + stateName);
        }

        public void SetTrigger(string name)
        {
            Console.WriteLine("animation: " + this.name + " trigger " + name);
        }
    }

    public class Material : Object
    {
    }

    public class Renderer : Component
    {
        Material material;

        public Material sharedMaterial
        {
            get { return material; }
            set
            {
                material = value;
                Console.WriteLine("material: " + name + " shows " + value);
            }
        }
    }

    public class CanvasGroup : Component
    {
        public float alpha = 1;
        public bool blocksRaycasts = true;
    }

    /// <summary>
    /// Kept as key=value lines in a plain file in the working folder, so saved values outlive the run.
    /// </summary>
    public static class PlayerPrefs
    {
        const string file = "PlayerPrefs.txt";

        public static bool HasKey(string key)
        {
            return Read().ContainsKey(key);
        }

        public static float GetFloat(string key)
        {
            float value;
            Read().TryGetValue(key, out value);
            return value;
        }

        public static void SetFloat(string key, float value)
        {
            Dictionary<string, float> prefs = Read();
            prefs[key] = value;
            File.WriteAllLines(file, prefs.Select(p => p.Key + "=" + p.Value.ToString(CultureInfo.InvariantCulture)));
        }

        static Dictionary<string, float> Read()
        {
            if (!File.Exists(file))
                return new Dictionary<string, float>();
            return File.ReadAllLines(file).Select(line => line.Split('='))
                .ToDictionary(pair => pair[0], pair => float.Parse(pair[1], CultureInfo.InvariantCulture));
        }
    }

    public static class Application
    {
        public static event Action quitting;

        public static void Quit()
        {
            Console.WriteLine("application: quit");
            if (quitting != null)
                quitting();
        }
    }
}
