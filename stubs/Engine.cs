// Stand-in for the engine types that src/ and its callers use: value types, and wrappers over native
// objects of the stand-in's native side. The engine itself is not rebuilt; these hold only what the
// bindings, the example and the tests need.
using System;
using Il2CppInterop.Runtime.InteropTypes;
using NativeSide;

namespace UnityEngine
{
    public struct Color(float r, float g, float b, float a)
    {
        public float r = r, g = g, b = b, a = a;
    }

    public struct GradientColorKey(Color col, float time)
    {
        public Color color = col;
        public float time = time;
    }

    public struct GradientAlphaKey(float alpha, float time)
    {
        public float alpha = alpha;
        public float time = time;
    }

    public sealed class Gradient : Il2CppObjectBase
    {
        public Gradient() : base(Native.New(new GradientData())) { }

        public Gradient(IntPtr pointer) : base(pointer) { }

        private GradientData Data => Native.Get<GradientData>(Pointer);

        public GradientColorKey[] colorKeys { get => [.. Data.ColorKeys]; set => Data.ColorKeys = [.. value]; }

        public GradientAlphaKey[] alphaKeys { get => [.. Data.AlphaKeys]; set => Data.AlphaKeys = [.. value]; }
    }

    public class Object(IntPtr pointer) : Il2CppObjectBase(pointer)
    {
        public string name { get => Native.Get<EngineObject>(Pointer).Name; set => Native.Get<EngineObject>(Pointer).Name = value; }
    }

    public sealed class Mesh : Object
    {
        public Mesh() : base(Native.New(new EngineObject())) { }

        public Mesh(IntPtr pointer) : base(pointer) { }
    }

    public sealed class Material : Object
    {
        public Material() : base(Native.New(new EngineObject())) { }

        public Material(IntPtr pointer) : base(pointer) { }
    }

    /// <summary>A game object with an optional mesh and, where materials are given, a renderer that holds them.</summary>
    public sealed class GameObject : Object
    {
        public GameObject(string name, Mesh mesh = null, Material[] materials = null)
            : base(Native.New(new GameObjectData { Name = name, Mesh = mesh?.Pointer ?? IntPtr.Zero, Materials = materials == null ? null : Array.ConvertAll(materials, m => m.Pointer) }))
        {
        }

        public GameObject(IntPtr pointer) : base(pointer) { }
    }
}

namespace NativeSide
{
    public sealed class GradientData
    {
        public UnityEngine.GradientColorKey[] ColorKeys = [];
        public UnityEngine.GradientAlphaKey[] AlphaKeys = [];
    }

    public class EngineObject
    {
        public string Name;
    }

    public sealed class GameObjectData : EngineObject
    {
        public IntPtr Mesh;

        /// <summary>The renderer's materials; null where the object has no renderer.</summary>
        public IntPtr[] Materials;
    }
}
