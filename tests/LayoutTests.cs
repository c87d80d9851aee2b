/*
 * Checks that each native value type gets a native class pointer and keeps its expected size.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using UnityEngine.Polybrush;
using Xunit;

public class LayoutTests
{
    [Fact]
    public void ValueTypesFindTheirNativeClassAndKeepTheNativeSize()
    {
        Assert.Equal(4, Found<ColorMask>());
        Assert.Equal(16, Found<CommonEdge>());
        Assert.Equal(8, Found<MirrorSettings>());
        Assert.Equal(8, Found<PolyEdge>());
    }

    private static int Found<T>()
    {
        // Forcing the static constructor first means the pointer check doesn't depend on whether
        // the type was touched earlier in the run.
        RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
        Assert.NotEqual(IntPtr.Zero, Il2CppClassPointerStore<T>.NativeClassPtr);
        return Unsafe.SizeOf<T>();
    }
}
