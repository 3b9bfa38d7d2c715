/*
 * Records samples under a name into the shared store and creates a float or Vector3 series when
 * the name is first used. It stamps samples with the current game time when no time is given.
 * After every add it trims that series to the shared window length.
 */
using UnityEngine;

namespace DebugGraph
{
    public class DebugGraphUtils
    {
        public static void SubmitData(string key, float value)
        {
            SubmitData(key, Time.time, value);
            return;
        }

        public static void SubmitData(string key, float time, float value)
        {
            Submit<DebugGraphFloatEntry, float>(key, time, value);
            return;
        }

        public static void SubmitData(string key, Vector3 value)
        {
            SubmitData(key, Time.time, value);
            return;
        }

        public static void SubmitData(string key, float time, Vector3 value)
        {
            Submit<DebugGraphVector3Entry, Vector3>(key, time, value);
            return;
        }

        private static void Submit<TEntry, T>(string key, float time, T value) where TEntry : DebugGraphEntry<T>, new()
        {
            if (!DebugGraphData.DataCategories.ContainsKey(key))
                DebugGraphData.DataCategories[key] = new TEntry { Name = key };
            // If a key was first used with one value type and is later submitted with the other,
            // this cast throws InvalidCastException.
            var entry = (DebugGraphEntry<T>)DebugGraphData.DataCategories[key];
            entry.Data.Add(new DebugGraphEntry<T>.DataPoint(time, value));
            // Trims after each add, so the stored series never grows past the window measured from
            // the newest submitted point.
            entry.Slice(DebugGraphData.KeptDuration);
        }
    }

    public class DebugGraphFloatEntry : DebugGraphEntry<float> { }
    public class DebugGraphVector3Entry : DebugGraphEntry<Vector3> { }
}
