// Stand-in for the toolkit's native code in the game: the classes that src/ looks up, with their
// fields, and the methods that its bindings call, found by their metadata tokens or signatures.
using System;
using System.Collections.Generic;
using System.Linq;

namespace NativeSide;

public static unsafe partial class Native
{
    private const string Assembly = "Unity.Polybrush.dll", Namespace = "UnityEngine.Polybrush";

    private static void AddToolkit()
    {
        AddClass(Assembly, Namespace, "ColorMask", "r", "g", "b", "a");
        AddClass(Assembly, Namespace, "MirrorSettings", "Axes", "Space");
        AddClass(Assembly, Namespace, "PolyEdge", "x", "y");
        AddClass(Assembly, Namespace, "CommonEdge", "edge", "common")
            .Add(100663353, "ToList", (m, self, args) => New(EdgeIndices(args[0]).Select(BitConverter.GetBytes).ToList()))
            .Add(100663354, "ToHashSet", (m, self, args) => New(new HashSet<byte[]>(EdgeIndices(args[0]).Select(BitConverter.GetBytes), ByContent.Comparer)));
    }

    /// <summary>
    /// Each edge's x and y, read from a CommonEdge's bytes where the native layout keeps them: its
    /// edge at byte 0, with that PolyEdge's x at byte 0 and y at byte 4. common, at byte 8, is not read.
    /// </summary>
    private static IEnumerable<int> EdgeIndices(IntPtr edges) =>
        Sequence(edges).SelectMany(edge => new[] { BitConverter.ToInt32(edge, 0), BitConverter.ToInt32(edge, 4) });
}
