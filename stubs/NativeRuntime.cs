// Stand-in for the game's native side: the objects, classes, fields and methods of its IL2CPP
// runtime. A pointer names a native object (a GC handle to it); the interop runtime stand-in in
// Interop.cs resolves and invokes through these, and NativeToolkit.cs holds the toolkit's classes.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace NativeSide;

/// <summary>A native method's code: the method, the instance pointer and the argument slots in, a pointer out.</summary>
public unsafe delegate IntPtr NativeBody(NativeMethod method, IntPtr self, IntPtr* args);

public sealed record NativeMethod(string Name, NativeBody Body)
{
    /// <summary>The type argument's class, in a generic method's instance.</summary>
    public NativeClass TypeArgument { get; init; }
}

public sealed class NativeClass(string fullName)
{
    public readonly Dictionary<string, IntPtr> Fields = [];

    /// <summary>Keyed by metadata token, by Signature for the runtime's by-name look-up, or by name.</summary>
    public readonly Dictionary<object, IntPtr> Methods = [];

    /// <summary>The text of an element of this class: the class's name, as for a plain object, unless set.</summary>
    public Func<byte[], string> Text = _ => fullName;

    public static string Signature(bool isGeneric, string name, string returnType, string argTypes) =>
        $"{(isGeneric ? "<T> " : "")}{returnType} {name}({argTypes})";

    public NativeClass Add(object key, string name, NativeBody body)
    {
        Methods[key] = Native.New(new NativeMethod(name, body));
        return this;
    }

    public NativeClass Add(bool isGeneric, string name, string returnType, string argTypes, NativeBody body) =>
        Add(Signature(isGeneric, name, returnType, argTypes), name, body);
}

/// <summary>An object whose interface methods are dispatched to its own class's methods.</summary>
public class NativeInstance(NativeClass nativeClass)
{
    public NativeClass Class => nativeClass;
}

public static unsafe partial class Native
{
    private static readonly Dictionary<string, IntPtr> Classes = [];

    static Native()
    {
        AddClass("mscorlib.dll", "System", "Int32").Text = item => ValueOf<int>(item).ToString();
        AddToolkit();
    }

    public static IntPtr FindClass(string assembly, string ns, string name) => Classes.GetValueOrDefault($"{assembly}:{ns}.{name}");

    private static NativeClass AddClass(string assembly, string ns, string name, params string[] fields)
    {
        var nativeClass = new NativeClass($"{ns}.{name}");
        foreach (string field in fields)
            nativeClass.Fields[field] = New(field);
        Classes[$"{assembly}:{ns}.{name}"] = New(nativeClass);
        return nativeClass;
    }

    public static IntPtr New(object value) => GCHandle.ToIntPtr(GCHandle.Alloc(value));

    public static T Get<T>(IntPtr pointer) =>
        pointer == IntPtr.Zero ? throw new NullReferenceException() : (T)GCHandle.FromIntPtr(pointer).Target;

    public static IntPtr NewString(string value) => value == null ? IntPtr.Zero : New(value);

    public static string StringOf(IntPtr pointer) => pointer == IntPtr.Zero ? null : Get<string>(pointer);

    /// <summary>A boxed bool stays pinned, so that its unboxed address points at its byte.</summary>
    public static IntPtr Box(bool value) => GCHandle.ToIntPtr(GCHandle.Alloc(new[] { value }, GCHandleType.Pinned));

    public static IntPtr Unbox(IntPtr box) => GCHandle.FromIntPtr(box).AddrOfPinnedObject();

    /// <summary>A native sequence: a List, HashSet or array of elements.</summary>
    public static IEnumerable<byte[]> Sequence(IntPtr pointer) => Get<IEnumerable<byte[]>>(pointer);

    // A native collection holds each element as bytes: a value's own, at its native offsets, or an
    // object's pointer.
    public static byte[] ElementOf(IntPtr pointer) => BitConverter.GetBytes((long)pointer);

    public static IntPtr PointerOf(byte[] element) => (IntPtr)BitConverter.ToInt64(element);

    public static byte[] ElementOf<T>(T value)
    {
        if (!typeof(T).IsValueType)
            return ElementOf(IL2CPP.Il2CppObjectBaseToPtr(value as Il2CppObjectBase));
        var bytes = new byte[Unsafe.SizeOf<T>()];
        Unsafe.WriteUnaligned(ref bytes[0], value);
        return bytes;
    }

    public static T ValueOf<T>(byte[] element) =>
        typeof(T).IsValueType ? Unsafe.ReadUnaligned<T>(ref element[0])
        : PointerOf(element) == IntPtr.Zero ? default : Il2CppObjectPool.Get<T>(PointerOf(element));

    /// <summary>Elements compare by their bytes, as native values and pointers do.</summary>
    public sealed class ByContent : IEqualityComparer<byte[]>
    {
        public static readonly ByContent Comparer = new();

        public bool Equals(byte[] x, byte[] y) => x.AsSpan().SequenceEqual(y);

        public int GetHashCode(byte[] element)
        {
            var hash = new HashCode();
            hash.AddBytes(element);
            return hash.ToHashCode();
        }
    }
}
