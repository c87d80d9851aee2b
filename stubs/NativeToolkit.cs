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
            .Add(100663353, "ToList", (m, self, args) => New(EdgeIndices(args[0]).Select(ElementOf<int>).ToList()))
            .Add(100663354, "ToHashSet", (m, self, args) => New(new HashSet<byte[]>(EdgeIndices(args[0]).Select(ElementOf<int>), ByContent.Comparer)));
        AddClass(Assembly, Namespace, "GradientSerializer")
            .Add(100663355, "Serialize", (m, self, args) => NewString(Serialize(Get<GradientData>(args[0]))))
            .Add(100663356, "Deserialize", (m, self, args) => Deserialize(StringOf(args[0])) is GradientData gradient ? New(gradient) : IntPtr.Zero)
            .Add(100663359, "CompareContentWith", (m, self, args) => Box(SameKeys(Get<GradientData>(args[0]), Get<GradientData>(args[1]))));
        AddClass(Assembly, Namespace, "Util")
            .Add(true, "Duplicate", "T[]", "T[]", (m, self, args) => New(Get<byte[][]>(args[0]).Clone()))
            .Add(true, "ToString", "System.String", "System.Collections.Generic.IEnumerable<T>,System.String",
                (m, self, args) => NewString(string.Join(StringOf(args[1]), Sequence(args[0]).Select(m.TypeArgument.Text))))
            .Add(true, "GetCommonLookup", "System.Collections.Generic.Dictionary<T,System.Int32>", "System.Collections.Generic.List<System.Collections.Generic.List<T>>", CommonLookup)
            .Add(true, "GetCommonLookup", "System.Collections.Generic.Dictionary<T,System.Int32>", "T[][]", CommonLookup)
            .Add(false, "IncrementPrefix", "System.String", "System.String,System.String",
                (m, self, args) => NewString(IncrementPrefix(StringOf(args[0]), StringOf(args[1]))))
            .Add(false, "GetMaterials", "System.Collections.Generic.List<UnityEngine.Material>", "UnityEngine.GameObject",
                (m, self, args) => Get<GameObjectData>(args[0]).Materials is IntPtr[] materials ? New(materials.Select(ElementOf).ToList()) : IntPtr.Zero)
            .Add(false, "GetMesh", "UnityEngine.Mesh", "UnityEngine.GameObject", (m, self, args) => Get<GameObjectData>(args[0]).Mesh);
        // An interface's methods are abstract: only the implementing class's own method has a body.
        AddClass(Assembly, Namespace, "ICustomSettings").Add(100663362, "get_assetsFolder", null);
        AddClass(Assembly, Namespace, "IHasDefault").Add(100663363, "SetDefaultValues", null);
        AddClass(Assembly, Namespace, "IValid").Add(100663364, "get_IsValid", null);
    }

    /// <summary>The folder that SetDefaultValues puts a settings object back to.</summary>
    public const string DefaultAssetsFolder = "Assets/";

    /// <summary>A settings class of the game, which implements ICustomSettings, IHasDefault and IValid.</summary>
    private static readonly NativeClass SettingsClass = new NativeClass($"{Namespace}.Settings")
        .Add("get_assetsFolder", "get_assetsFolder", (m, self, args) => NewString(Get<Settings>(self).AssetsFolder))
        .Add("SetDefaultValues", "SetDefaultValues", (m, self, args) => { Get<Settings>(self).AssetsFolder = DefaultAssetsFolder; return IntPtr.Zero; })
        .Add("get_IsValid", "get_IsValid", (m, self, args) => Box(!string.IsNullOrEmpty(Get<Settings>(self).AssetsFolder)));

    private sealed class Settings(string assetsFolder) : NativeInstance(SettingsClass)
    {
        public string AssetsFolder = assetsFolder;
    }

    /// <summary>A new native settings object with the given assets folder, as the game makes one.</summary>
    public static IntPtr NewSettings(string assetsFolder) => New(new Settings(assetsFolder));

    /// <summary>A Dictionary from each item of a sequence of sequences to the index of the one that holds it.</summary>
    private static IntPtr CommonLookup(NativeMethod method, IntPtr self, IntPtr* args)
    {
        var lookup = new Dictionary<byte[], byte[]>(ByContent.Comparer);
        int index = 0;
        foreach (byte[] list in Sequence(args[0]))
        {
            foreach (byte[] item in Sequence(PointerOf(list)))
                lookup[item] = ElementOf<int>(index);
            index++;
        }
        return New(lookup);
    }

    /// <summary>
    /// The prefix in front of a name that lacks it; otherwise the number right after the prefix,
    /// where none counts as 0, raised by one.
    /// </summary>
    private static string IncrementPrefix(string prefix, string name)
    {
        if (!name.StartsWith(prefix, StringComparison.Ordinal))
            return prefix + name;
        int end = prefix.Length;
        while (end < name.Length && char.IsAsciiDigit(name[end]))
            end++;
        int number = end > prefix.Length ? int.Parse(name[prefix.Length..end], CultureInfo.InvariantCulture) : 0;
        return prefix + (number + 1) + name[end..];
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
