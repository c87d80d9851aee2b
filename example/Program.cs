// The library's one short example and its start: each job runs through the bindings in src/ and the
// stand-in in stubs/, on input made here.
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using UnityEngine;
using UnityEngine.Polybrush;
using Il2CppGeneric = Il2CppSystem.Collections.Generic;

// Job 16: each native value type finds its native class and keeps the native layout.
Layout<ColorMask>();
Layout<CommonEdge>();
Layout<MirrorSettings>();
Layout<PolyEdge>();

// Jobs 4 and 5: edges (0,1) and (1,2) share vertex 1; their common indices are others.
var edges = new Il2CppGeneric.List<CommonEdge>();
edges.Add(new CommonEdge { edge = new PolyEdge { x = 0, y = 1 }, common = new PolyEdge { x = 5, y = 6 } });
edges.Add(new CommonEdge { edge = new PolyEdge { x = 1, y = 2 }, common = new PolyEdge { x = 7, y = 8 } });
var edgeIndices = CommonEdge.ToList(edges.Cast<Il2CppGeneric.IEnumerable<CommonEdge>>());
Console.WriteLine($"CommonEdge.ToList: {string.Join(", ", Enumerable.Range(0, edgeIndices.Count).Select(i => edgeIndices[i]))}");
var distinctIndices = CommonEdge.ToHashSet(edges.Cast<Il2CppGeneric.IEnumerable<CommonEdge>>());
Console.WriteLine($"CommonEdge.ToHashSet: {distinctIndices.Count} indices, {string.Join(", ", Enumerable.Range(0, 9).Where(distinctIndices.Contains))}");

// Jobs 1 to 3: a gradient becomes text and back, and is compared by content.
var gradient = new Gradient
{
    colorKeys = [new GradientColorKey(new Color(1, 0, 0, 1), 0), new GradientColorKey(new Color(0, 0, 1, 1), 1)],
    alphaKeys = [new GradientAlphaKey(1, 0), new GradientAlphaKey(0.5f, 1)],
};
string text = gradient.Serialize();
Console.WriteLine($"GradientSerializer.Serialize: {text}");
Console.WriteLine($"read back, same content: {GradientSerializer.Deserialize(text).CompareContentWith(gradient)}");
var other = GradientSerializer.Deserialize(text);
other.alphaKeys = [new GradientAlphaKey(1, 0), new GradientAlphaKey(0.25f, 1)];
Console.WriteLine($"one alpha key differs, same content: {other.CompareContentWith(gradient)}");
Console.WriteLine($"GradientSerializer.Deserialize(\"not a gradient\"): {GradientSerializer.Deserialize("not a gradient")?.ToString() ?? "null"}");

static void Layout<T>() =>
    Console.WriteLine($"{typeof(T).Name}: native class found {Il2CppClassPointerStore<T>.NativeClassPtr != IntPtr.Zero}, {Unsafe.SizeOf<T>()} bytes");
