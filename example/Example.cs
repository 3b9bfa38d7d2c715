/*
 * Feeds float and Vector3 samples into the graph store, prints per-category point counts, then
 * clears it.
 */
#:project ../src/DebugGraph.csproj
using DebugGraph;
using UnityEngine;

DebugGraphData.KeptDuration = 2;
for (int t = 0; t < 5; t++)
    DebugGraphUtils.SubmitData("speed", t, t);
DebugGraphUtils.SubmitData("position", 4, new Vector3(1, 2, 3));
DebugGraphUtils.SubmitData("health", 100f);
foreach (var e in DebugGraphData.DataCategories.Values)
    System.Console.WriteLine($"{e.Name}: {(e as DebugGraphEntry<float>)?.Data.Count ?? ((DebugGraphEntry<Vector3>)e).Data.Count} points");
DebugGraphData.ResetCategories();
System.Console.WriteLine($"categories left: {DebugGraphData.CategoryNames().Count}");
