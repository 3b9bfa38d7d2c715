/*
 * xUnit tests for the static graph store: each test starts from a reset, submits samples by
 * category, then reads points back through a typed cast of the stored entry.
 */
using DebugGraph;
using UnityEngine;
using Xunit;

public class DebugGraphTests
{
    /// <summary>
    /// The store is static, so this constructor, run before every test, clears categories left by
    /// earlier tests.
    /// </summary>
    public DebugGraphTests() => DebugGraphData.ResetCategories();

    /// <summary>
    /// The cast fails if the category holds another value type.
    /// </summary>
    static DebugGraphEntry<T>.DataPoint[] Data<T>(string key) =>
        ((DebugGraphEntry<T>)DebugGraphData.DataCategories[key]).Data.ToArray();

    [Fact]
    public void RecordsListsAndResets()
    {
        DebugGraphUtils.SubmitData("f", 1, 5f);
        DebugGraphUtils.SubmitData("f", 2, 6f);
        DebugGraphUtils.SubmitData("v", 3, new Vector3(1, 2, 3));
        Assert.Equal(new DebugGraphEntry<float>.DataPoint(2, 6), Data<float>("f")[1]);
        Assert.Equal(3, Data<Vector3>("v")[0].Value.z);
        Assert.Equal("v", DebugGraphData.DataCategories["v"].Name);
        Assert.Equal(new[] { "f", "v" }, DebugGraphData.CategoryNames());
        DebugGraphData.ResetCategories();
        Assert.Empty(DebugGraphData.CategoryNames());
    }

    [Fact]
    public void RecordsAtEngineTime()
    {
        float before = Time.time;
        DebugGraphUtils.SubmitData("f", 5f);
        DebugGraphUtils.SubmitData("v", new Vector3());
        Assert.InRange(Data<float>("f")[0].Time, before, Data<Vector3>("v")[0].Time);
    }

    [Fact]
    public void KeepsTheWindow()
    {
        foreach (float t in new[] { 0f, 5f, 11f })
            DebugGraphUtils.SubmitData("f", t, 0f);
        // Submitting at 11 has already dropped the point at 0 but kept the one at 5.
        Assert.Equal(5, Data<float>("f")[0].Time);
        var entry = DebugGraphData.DataCategories["f"];
        entry.SliceToTime(11);
        Assert.Single(Data<float>("f"));
        entry.SliceToTime(12);
        entry.Slice(1);
        Assert.Empty(Data<float>("f"));
    }
}
