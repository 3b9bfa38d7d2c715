using UnityEngine;

namespace DebugGraph
{
    /// <summary>
    /// Each value type can be submitted with an explicit time or without one.
    /// </summary>
    public class DebugGraphUtils
    {
        public static void SubmitData(string key, float value)
        {
            return;
        }

        public static void SubmitData(string key, float time, float value)
        {
            return;
        }

        public static void SubmitData(string key, Vector3 value)
        {
            return;
        }

        public static void SubmitData(string key, float time, Vector3 value)
        {
            return;
        }
    }
}
