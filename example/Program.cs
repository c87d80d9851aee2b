// The library's one short example and its start: each binding runs through src/ and the stand-in in
// stubs/, on input made here.
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;
using UnityEngine.Polybrush;
using Il2CppGeneric = Il2CppSystem.Collections.Generic;

// Each native value type finds its native class and keeps the native layout.
Layout<ColorMask>();
// CommonEdge's fields edge and common are each a PolyEdge of two ints, so PolyEdge prints 8 bytes
// and CommonEdge 16, as LayoutTests checks.
Layout<CommonEdge>();
Layout<MirrorSettings>();
Layout<PolyEdge>();

// A gradient becomes text and back, and is compared by content.
var gradient = new Gradient
{
    colorKeys = [new GradientColorKey(new Color(1, 0, 0, 1), 0), new GradientColorKey(new Color(0, 0, 1, 1), 1)],
    alphaKeys = [new GradientAlphaKey(1, 0), new GradientAlphaKey(0.5f, 1)],
};
string text = gradient.Serialize();
Console.WriteLine($"GradientSerializer.Serialize: {text}");
// CompareContentWith compares keys rather than references, so a newly read gradient prints True
// against its source.
Console.WriteLine($"read back, same content: {GradientSerializer.Deserialize(text).CompareContentWith(gradient)}");
// A second read gives a separate object, so replacing its alpha keys leaves gradient untouched,
// and 0.25 against 0.5 prints False.
var other = GradientSerializer.Deserialize(text);
other.alphaKeys = [new GradientAlphaKey(1, 0), new GradientAlphaKey(0.25f, 1)];
Console.WriteLine($"one alpha key differs, same content: {other.CompareContentWith(gradient)}");
// Unreadable text gives null instead of an exception, so the null-conditional call and its
// fallback print the word null.
Console.WriteLine($"GradientSerializer.Deserialize(\"not a gradient\"): {GradientSerializer.Deserialize("not a gradient")?.ToString() ?? "null"}");

// Edges (0,1) and (1,2) share vertex 1; their common indices are others.
var edges = new Il2CppGeneric.List<CommonEdge>();
edges.Add(new CommonEdge { edge = new PolyEdge { x = 0, y = 1 }, common = new PolyEdge { x = 5, y = 6 } });
edges.Add(new CommonEdge { edge = new PolyEdge { x = 1, y = 2 }, common = new PolyEdge { x = 7, y = 8 } });
// ToList takes the native IEnumerable interface, hence the cast, and it yields only the edge
// pairs' indices, 0, 1, 1, 2, never the common 5 to 8.
var edgeIndices = CommonEdge.ToList(edges.Cast<Il2CppGeneric.IEnumerable<CommonEdge>>());
Console.WriteLine($"CommonEdge.ToList: {Text<int>(edgeIndices)}");
Console.WriteLine($"CommonEdge.ToHashSet: {Text<int>(CommonEdge.ToHashSet(edges.Cast<Il2CppGeneric.IEnumerable<CommonEdge>>()))}");

// Util's helpers on native arrays, lists and game objects.
var numbers = new Il2CppStructArray<int>([1, 2, 3]);
// Duplicate returns a new native array, so the copy prints 10, 2, 3 and the original still prints
// 1, 2, 3.
var copy = Util.Duplicate<int>(numbers);
copy[0] = 10;
Console.WriteLine($"Util.Duplicate: the copy after a write {Text<int>(copy)}, the original {Text<int>(numbers)}");
Console.WriteLine($"Util.ToString: \"{Text<int>(numbers)}\", of an empty list \"{Text<int>(new Il2CppGeneric.List<int>())}\"");
var lists = new Il2CppGeneric.List<Il2CppGeneric.List<int>>();
// GetCommonLookup is called on a native list of native lists, so each group is copied item by item
// into an Il2Cpp list.
foreach (int[] group in new[] { new[] { 0, 3 }, new[] { 1, 2 } })
{
    var list = new Il2CppGeneric.List<int>();
    foreach (int item in group)
        list.Add(item);
    lists.Add(list);
}
// Each item maps to the index of the list holding it: 0 and 3 map to 0, and 1 and 2 map to 1.
var lookup = lists.GetCommonLookup();
// Each doubled brace in the interpolated text prints one brace, so the label reads {{0, 3}, {1,
// 2}}.
Console.WriteLine($"Util.GetCommonLookup of lists {{{{0, 3}}, {{1, 2}}}}: {string.Join(", ", new[] { 0, 3, 1, 2 }.Select(i => $"{i}->{lookup[i]}"))}");
var arrays = new Il2CppReferenceArray<Il2CppArrayBase<int>>([new Il2CppStructArray<int>([4, 5]), new Il2CppStructArray<int>([6])]);
var arrayLookup = arrays.GetCommonLookup();
Console.WriteLine($"Util.GetCommonLookup of arrays {{{{4, 5}}, {{6}}}}: {string.Join(", ", new[] { 4, 5, 6 }.Select(i => $"{i}->{arrayLookup[i]}"))}");
// A name without the prefix gains it, copyCube becomes copy1Cube, and copy9Cube becomes
// copy10Cube.
foreach (string name in new[] { "Cube", "copyCube", "copy9Cube" })
    Console.WriteLine($"Util.IncrementPrefix(\"copy\", \"{name}\"): {Util.IncrementPrefix("copy", name)}");
var cube = new GameObject("Cube", new Mesh { name = "CubeMesh" }, [new Material { name = "Red" }, new Material { name = "Blue" }]);
// bare has no mesh and no materials, so GetMaterials and GetMesh give null for it.
var bare = new GameObject("Bare");
var materials = cube.GetMaterials();
Console.WriteLine($"Util.GetMaterials: {string.Join(", ", Enumerable.Range(0, materials.Count).Select(i => materials[i].name))}; of a bare object: {(bare.GetMaterials() == null ? "null" : "a list")}");
Console.WriteLine($"Util.GetMesh: {cube.GetMesh().name}; of a bare object: {(bare.GetMesh() == null ? "null" : "a mesh")}");

// A settings object of the game, made here, read through the interfaces it implements.
IntPtr settings = NativeSide.Native.NewSettings("Assets/Brushes/");
// Every wrapper reads the one native object behind the pointer, and IsValid holds while its folder
// is not empty.
Console.WriteLine($"ICustomSettings.assetsFolder: {new ICustomSettings(settings).assetsFolder}; IValid.IsValid: {new IValid(settings).IsValid}");
new IHasDefault(settings).SetDefaultValues();
// A fresh wrapper sees the folder that SetDefaultValues wrote, so the change lives natively, not
// in a wrapper.
Console.WriteLine($"after IHasDefault.SetDefaultValues: {new ICustomSettings(settings).assetsFolder}");
Console.WriteLine($"IValid.IsValid with an empty folder: {new IValid(NativeSide.Native.NewSettings("")).IsValid}");
try
{
    _ = new ICustomSettings(IntPtr.Zero).assetsFolder;
}
catch (NullReferenceException e)
{
    Console.WriteLine($"a wrapper with a zero pointer throws before any native call: {e.Message}");
}

// Arrays and lists alike are cast to the native IEnumerable of T, so Util's ToString extension can
// join their items.
static string Text<T>(Il2CppObjectBase sequence) => sequence.Cast<Il2CppGeneric.IEnumerable<T>>().ToString(", ");

static void Layout<T>() =>
    Console.WriteLine($"{typeof(T).Name}: native class found {Il2CppClassPointerStore<T>.NativeClassPtr != IntPtr.Zero}, {Unsafe.SizeOf<T>()} bytes");
