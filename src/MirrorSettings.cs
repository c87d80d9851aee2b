/*
 * Holds a brush mirror setting, the mirrored axes plus the coordinate space, in a fixed-layout
 * struct whose static constructor binds it to the native type and its two fields by name.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace UnityEngine.Polybrush;

[Serializable]
[StructLayout(LayoutKind.Explicit)]
public struct MirrorSettings
{
	private static readonly IntPtr NativeFieldInfoPtr_Axes;

	private static readonly IntPtr NativeFieldInfoPtr_Space;

	/// <summary>
	/// Axes occupies the first four bytes, with Space starting at offset 4.
	/// </summary>
	[FieldOffset(0)]
	public BrushMirror Axes;

	[FieldOffset(4)]
	public MirrorCoordinateSpace Space;

	static MirrorSettings()
	{
		Il2CppClassPointerStore<MirrorSettings>.NativeClassPtr = IL2CPP.GetIl2CppClass("Unity.Polybrush.dll", "UnityEngine.Polybrush", "MirrorSettings");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MirrorSettings>.NativeClassPtr);
		NativeFieldInfoPtr_Axes = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MirrorSettings>.NativeClassPtr, "Axes");
		NativeFieldInfoPtr_Space = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MirrorSettings>.NativeClassPtr, "Space");
	}
}
