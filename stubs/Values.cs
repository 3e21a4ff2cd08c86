// Stand-in for the engine's value types (UnityEngine): vectors, rotations, colours, rays, keys.
// Only the members that the game's scripts and its host call.
using System.Globalization;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 forward { get { return new Vector3(0, 0, 1); } }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }

        public static Vector3 operator -(Vector3 a)
        {
            return new Vector3(-a.x, -a.y, -a.z);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
        }
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Holds a rotation as the angles it was given; the scripts only copy rotations and set angles.
    /// </summary>
    public struct Quaternion
    {
        internal Vector3 euler;
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public static Color green { get { return new Color { g = 1, a = 1 }; } }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "RGBA({0}, {1}, {2}, {3})", r, g, b, a);
        }
    }

    public struct Ray
    {
        public Vector3 origin;
        public Vector3 direction;
    }

    public struct RaycastHit
    {
        public Vector3 point;
        public Collider collider;
    }

    public enum KeyCode
    {
        Escape
    }

    public enum SendMessageOptions
    {
        RequireReceiver
    }
}
