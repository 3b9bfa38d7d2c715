// Stand-in for Unity's engine: only Vector3 and Time.time.
using System.Diagnostics;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public static class Time
    {
        static readonly Stopwatch clock = Stopwatch.StartNew();
        /// <summary>
        /// Unlike Unity, where the value stays fixed within a frame, this stub reads a running
        /// stopwatch on every call.
        /// </summary>
        public static float time => (float)clock.Elapsed.TotalSeconds;
    }
}
