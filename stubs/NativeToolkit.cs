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
        AddClass(Assembly, Namespace, "CommonEdge", "edge", "common");
    }
}
