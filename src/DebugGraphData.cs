/*
 * Keeps a process-wide map from category name to a series of time-stamped samples, plus a shared
 * window length. Each series holds its points in the order they were added. Trimming removes every
 * point older than a cutoff, and Slice derives that cutoff from the last point added.
 */
using System.Collections.Generic;

namespace DebugGraph
{
    public static class DebugGraphData
    {
        public static Dictionary<string, DebugGraphEntry> DataCategories;

        public static float KeptDuration;
        
        static DebugGraphData()
        {
            DataCategories = new Dictionary<string, DebugGraphEntry>();
            // Default window length, which the submit path passes to Slice after each add.
            KeptDuration = 10f;
        }

        public static List<string> CategoryNames()
        {
            // Returns a copy of the keys, so callers can change the map while iterating this list.
            return new List<string>(DataCategories.Keys);
        }
        
        public static void ResetCategories()
        {
            DataCategories.Clear();
            return;
        }
    }

    public abstract class DebugGraphEntry
    {
        public string Name;

        public abstract void Slice(float f);
        public abstract void SliceToTime(float earliestTime);
        
    }

    public abstract class DebugGraphEntry<T> : DebugGraphEntry
    {
        public struct DataPoint
        {
            public float Time;
            public T Value;
            public DataPoint(float time, T v)
            {
                Time = time;
                Value = v;
            }
        }

        public List<DataPoint> Data;

        protected DebugGraphEntry()
        {
            Data = new List<DataPoint>();
            return;
        }
        
        public override void SliceToTime(float earliestTime)
        {
            Data.RemoveAll(p => p.Time < earliestTime);
            return;
        }

        public override void Slice(float f)
        {
            // The cutoff is the last-added point's time minus f. For example, with the last point
            // at 25 and f at 10, points before 15 are removed and a point at exactly 15 is kept.
            // An empty series is left untouched.
            if (Data.Count > 0)
                SliceToTime(Data[Data.Count - 1].Time - f);
            return;
        }
    }
}
