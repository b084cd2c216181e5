// Stand-in for the Unity engine: the vector, rotation, bounds and number helpers that the scripts use.
using System;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static Vector2 down => new Vector2(0f, -1f);

        public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);

        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);

        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0f);
    }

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

        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public override string ToString() => string.Format("({0:F2}, {1:F2}, {2:F2})", x, y, z);
    }

    /// <summary>This stand-in keeps a rotation as its Euler angles in degrees, applied as Unity applies them: about z, then x, then y.</summary>
    public struct Quaternion
    {
        internal Vector3 euler;

        public static Vector3 operator *(Quaternion rotation, Vector3 point)
        {
            double z = rotation.euler.z * Math.PI / 180, x = rotation.euler.x * Math.PI / 180, y = rotation.euler.y * Math.PI / 180;
            double px = point.x * Math.Cos(z) - point.y * Math.Sin(z), py = point.x * Math.Sin(z) + point.y * Math.Cos(z), pz = point.z;
            double qy = py * Math.Cos(x) - pz * Math.Sin(x), qz = py * Math.Sin(x) + pz * Math.Cos(x);
            return new Vector3((float)(px * Math.Cos(y) + qz * Math.Sin(y)), (float)qy, (float)(qz * Math.Cos(y) - px * Math.Sin(y)));
        }
    }

    public struct Bounds
    {
        public Vector3 center;
        public Vector3 extents;

        public Bounds(Vector3 center, Vector3 size)
        {
            this.center = center;
            extents = size * 0.5f;
        }
    }

    public struct LayerMask
    {
        public int value;

        public static implicit operator int(LayerMask mask) => mask.value;

        public static implicit operator LayerMask(int value) => new LayerMask { value = value };
    }

    public static class Mathf
    {
        /// <summary>Rounds to the nearest whole number; a half goes to the even one.</summary>
        public static float Round(float f) => (float)Math.Round(f);

        /// <summary>a plus t of the way to b, with t held within 0 and 1.</summary>
        public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);
    }

    public static class Random
    {
        static readonly System.Random source = new System.Random();

        /// <summary>A whole number from min up to but not including max; min itself when max is not above it.</summary>
        public static int Range(int min, int max) => max > min ? source.Next(min, max) : min;
    }
}
