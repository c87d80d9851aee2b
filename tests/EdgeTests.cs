/*
 * Tests CommonEdge's two flatteners on a native list of two edges that share vertex 1, and checks
 * that a null sequence surfaces as an Il2CppException. ToList keeps every index of each edge pair
 * in order, while ToHashSet keeps each index once. Neither one returns the indices of the common
 * pairs.
 */
using Il2CppInterop.Runtime;
using UnityEngine.Polybrush;
using Xunit;
using Il2CppGeneric = Il2CppSystem.Collections.Generic;

public class EdgeTests
{
    // Edges (0,1) and (1,2), whose common indices differ from their own.
    private static Il2CppGeneric.IEnumerable<CommonEdge> Edges()
    {
        var edges = new Il2CppGeneric.List<CommonEdge>();
        edges.Add(new CommonEdge { edge = new PolyEdge { x = 0, y = 1 }, common = new PolyEdge { x = 5, y = 6 } });
        edges.Add(new CommonEdge { edge = new PolyEdge { x = 1, y = 2 }, common = new PolyEdge { x = 7, y = 8 } });
        // The cast gives the native interface that ToList and ToHashSet take.
        return edges.Cast<Il2CppGeneric.IEnumerable<CommonEdge>>();
    }

    [Fact]
    public void ToListGivesEachEdgesIndicesInOrder()
    {
        var indices = CommonEdge.ToList(Edges());
        Assert.Equal(new[] { 0, 1, 1, 2 }, new[] { indices[0], indices[1], indices[2], indices[3] });
        Assert.Equal(4, indices.Count);
    }

    [Fact]
    public void ToHashSetGivesEachIndexOnce()
    {
        var indices = CommonEdge.ToHashSet(Edges());
        Assert.Equal(3, indices.Count);
        Assert.True(indices.Contains(0) && indices.Contains(1) && indices.Contains(2));
    }

    [Fact]
    public void NullSequenceRaisesIl2CppException()
    {
        Assert.Throws<Il2CppException>(() => CommonEdge.ToList(null));
    }
}
