// Stand-in for the Unity engine, not Unity: Vector3, Rect and Random, with only the members the
// scripts and the example host use.
using System;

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

        public float magnitude
        {
            get { return MathF.Sqrt(x * x + y * y + z * z); }
        }

        // Zero stays zero.
        public Vector3 normalized
        {
            // Only an exact zero stays zero here. Unity also returns zero for lengths below a tiny
            // epsilon.
            get { return magnitude > 0f ? this * (1f / magnitude) : this; }
        }

        public static float Dot(Vector3 a, Vector3 b)
        {
            return a.x * b.x + a.y * b.y + a.z * b.z;
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public static class Random
    {
        static readonly System.Random source = new System.Random();

        // max excluded.
        public static int Range(int min, int max)
        {
            return source.Next(min, max);
        }

        /// <summary>
        /// The result is never max here, unlike Unity, whose float Range can return max.
        /// </summary>
        public static float Range(float min, float max)
        {
            return min + (float)source.NextDouble() * (max - min);
        }
    }
}
