// The library's one short example and its start: each job runs through the bindings in src/ and the
// stand-in in stubs/, on input made here.
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using UnityEngine.Polybrush;

// Job 16: each native value type finds its native class and keeps the native layout.
Layout<ColorMask>();
Layout<CommonEdge>();
Layout<MirrorSettings>();
Layout<PolyEdge>();

static void Layout<T>() =>
    Console.WriteLine($"{typeof(T).Name}: native class found {Il2CppClassPointerStore<T>.NativeClassPtr != IntPtr.Zero}, {Unsafe.SizeOf<T>()} bytes");
