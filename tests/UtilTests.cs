/*
 * Tests Util's helpers on native collections and game objects. Duplicate makes an independent
 * copy, ToString joins items with a delimiter, and GetCommonLookup maps items to their group's
 * index for lists and arrays alike. IncrementPrefix adds or raises a numbered prefix, and
 * GetMaterials and GetMesh read a game object's parts or give null.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;
using UnityEngine.Polybrush;
using Xunit;
using Il2CppGeneric = Il2CppSystem.Collections.Generic;

public class UtilTests
{
    private static Il2CppGeneric.List<int> List(params int[] items)
    {
        var list = new Il2CppGeneric.List<int>();
        foreach (int item in items)
            list.Add(item);
        return list;
    }

    /// <summary>
    /// Both lookup tests feed groups {0, 3} and {1, 2}, so the four keys map to 0, 0, 1 and 1, and
    /// a count of four shows there are no other keys.
    /// </summary>
    private static void AssertLookup(Il2CppGeneric.Dictionary<int, int> lookup)
    {
        Assert.Equal(4, lookup.Count);
        Assert.Equal(new[] { 0, 0, 1, 1 }, new[] { lookup[0], lookup[3], lookup[1], lookup[2] });
    }

    [Fact]
    public void DuplicateCopiesTheElementsAndLeavesTheOriginalAlone()
    {
        var original = new Il2CppStructArray<int>([1, 2, 3]);
        var copy = Util.Duplicate<int>(original);
        Assert.Equal(new[] { 1, 2, 3 }, new[] { copy[0], copy[1], copy[2] });
        // Writing to the copy after checking it shows that the two arrays don't share storage.
        copy[0] = 10;
        Assert.Equal(1, original[0]);
    }

    [Fact]
    public void ToStringJoinsEachItemsTextWithTheDelimiter()
    {
        Assert.Equal("1, 2, 3", List(1, 2, 3).Cast<Il2CppGeneric.IEnumerable<int>>().ToString(", "));
        // An empty list joins to an empty string, not to a lone delimiter.
        Assert.Equal("", List().Cast<Il2CppGeneric.IEnumerable<int>>().ToString(", "));
    }

    [Fact]
    public void GetCommonLookupOfListsMapsEachItemToItsListsIndex()
    {
        var lists = new Il2CppGeneric.List<Il2CppGeneric.List<int>>();
        lists.Add(List(0, 3));
        lists.Add(List(1, 2));
        AssertLookup(lists.GetCommonLookup());
    }

    [Fact]
    public void GetCommonLookupOfArraysMapsEachItemToItsArraysIndex()
    {
        AssertLookup(new Il2CppReferenceArray<Il2CppArrayBase<int>>([new Il2CppStructArray<int>([0, 3]), new Il2CppStructArray<int>([1, 2])]).GetCommonLookup());
    }

    [Fact]
    public void IncrementPrefixGivesOrRaisesTheNumberedPrefix()
    {
        Assert.Equal("copyCube", Util.IncrementPrefix("copy", "Cube"));
        // Once the prefix is there, a number follows it, starting at 1 and growing past one digit,
        // so 9 becomes 10.
        Assert.Equal("copy1Cube", Util.IncrementPrefix("copy", "copyCube"));
        Assert.Equal("copy10Cube", Util.IncrementPrefix("copy", "copy9Cube"));
    }

    [Fact]
    public void GetMaterialsGivesTheRenderersMaterials()
    {
        var materials = new GameObject("Cube", null, [new Material { name = "Red" }, new Material { name = "Blue" }]).GetMaterials();
        Assert.Equal(2, materials.Count);
        Assert.Equal(new[] { "Red", "Blue" }, new[] { materials[0].name, materials[1].name });
    }

    [Fact]
    public void GetMeshGivesTheObjectsMesh()
    {
        Assert.Equal("CubeMesh", new GameObject("Cube", new Mesh { name = "CubeMesh" }).GetMesh().name);
    }

    [Fact]
    public void BareObjectHasNoMaterialsAndNoMesh()
    {
        var bare = new GameObject("Bare");
        Assert.Null(bare.GetMaterials());
        Assert.Null(bare.GetMesh());
    }
}
