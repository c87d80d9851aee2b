// Stand-in for the toolkit's native code in the game: the classes that src/ looks up, with their
// fields, and the methods that its bindings call, found by their metadata tokens or signatures.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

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
        AddClass(Assembly, Namespace, "GradientSerializer")
            .Add(100663355, "Serialize", (m, self, args) => NewString(Serialize(Get<GradientData>(args[0]))))
            .Add(100663356, "Deserialize", (m, self, args) => Deserialize(StringOf(args[0])) is GradientData gradient ? New(gradient) : IntPtr.Zero)
            .Add(100663359, "CompareContentWith", (m, self, args) => Box(SameKeys(Get<GradientData>(args[0]), Get<GradientData>(args[1]))));
    }

    /// <summary>Whether both hold equal color keys and equal alpha keys, in the same order.</summary>
    private static bool SameKeys(GradientData a, GradientData b) => a.ColorKeys.SequenceEqual(b.ColorKeys) && a.AlphaKeys.SequenceEqual(b.AlphaKeys);

    /// <summary>
    /// The color keys, then '|', then the alpha keys; each key's values, then '@' and its time, with
    /// keys apart by ';'. For example "1,0,0,1@0;0,0,1,1@1|1@0;0.5@1".
    /// </summary>
    private static string Serialize(GradientData gradient) =>
        string.Join(";", gradient.ColorKeys.Select(key => Key(key.time, key.color.r, key.color.g, key.color.b, key.color.a)))
        + "|" + string.Join(";", gradient.AlphaKeys.Select(key => Key(key.time, key.alpha)));

    private static string Key(float time, params float[] values) =>
        string.Join(",", values.Select(v => v.ToString(CultureInfo.InvariantCulture))) + "@" + time.ToString(CultureInfo.InvariantCulture);

    /// <summary>The gradient that Serialize's text describes, or null for text not of that form.</summary>
    private static GradientData Deserialize(string text)
    {
        string[] parts = text?.Split('|');
        if (parts?.Length != 2 || Keys(parts[0], 4) is not { } colors || Keys(parts[1], 1) is not { } alphas)
            return null;
        return new GradientData
        {
            ColorKeys = [.. colors.Select(k => new GradientColorKey(new Color(k[0], k[1], k[2], k[3]), k[4]))],
            AlphaKeys = [.. alphas.Select(k => new GradientAlphaKey(k[0], k[1]))],
        };
    }

    /// <summary>Each key's values and then its time; null where a key has not that many numbers.</summary>
    private static List<float[]> Keys(string part, int values)
    {
        var keys = new List<float[]>();
        foreach (string key in part.Split(';', StringSplitOptions.RemoveEmptyEntries))
        {
            string[] numbers = key.Split('@') is [var valueText, var timeText] ? [.. valueText.Split(','), timeText] : [];
            var parsed = numbers.Select(n => float.TryParse(n, NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f : float.NaN).ToArray();
            if (parsed.Length != values + 1 || parsed.Any(float.IsNaN))
                return null;
            keys.Add(parsed);
        }
        return keys;
    }

    /// <summary>
    /// Each edge's x and y, read from a CommonEdge's bytes where the native layout keeps them: its
    /// edge at byte 0, with that PolyEdge's x at byte 0 and y at byte 4. common, at byte 8, is not read.
    /// </summary>
    private static IEnumerable<int> EdgeIndices(IntPtr edges) =>
        Sequence(edges).SelectMany(edge => new[] { BitConverter.ToInt32(edge, 0), BitConverter.ToInt32(edge, 4) });
}
