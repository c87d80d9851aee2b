using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;

namespace UnityEngine.Polybrush;

/// <summary>
/// x at offset 0 and y at offset 4 mirror the native layout, so the struct is eight bytes wide, as
/// CommonEdge's two back-to-back edges require.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public struct PolyEdge
{
	private static readonly IntPtr NativeFieldInfoPtr_x;

	private static readonly IntPtr NativeFieldInfoPtr_y;

	[FieldOffset(0)]
	public int x;

	[FieldOffset(4)]
	public int y;

	static PolyEdge()
	{
		Il2CppClassPointerStore<PolyEdge>.NativeClassPtr = IL2CPP.GetIl2CppClass("Unity.Polybrush.dll", "UnityEngine.Polybrush", "PolyEdge");
		// The native class is initialized before its fields are looked up, so native statics exist
		// first.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PolyEdge>.NativeClassPtr);
		NativeFieldInfoPtr_x = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PolyEdge>.NativeClassPtr, "x");
		NativeFieldInfoPtr_y = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PolyEdge>.NativeClassPtr, "y");
	}
}
