/*
 * Represents a pair of edges, edge and common, as a fixed-layout struct and gives managed code two
 * static helpers that run the native ToList and ToHashSet over a sequence of these structs. The
 * static constructor resolves the native class, its two fields by name, and its method handles by
 * metadata token. The helpers then hand their argument to the runtime through the cached handle
 * and wrap whatever comes back. Any exception the native code throws is turned into a managed one
 * before a result is used.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.Polybrush;

/// <summary>
/// edge takes the first eight bytes and common starts at offset 8, so code that copies this struct
/// as raw memory sees the two PolyEdge values back to back.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public struct CommonEdge
{
	private static readonly IntPtr NativeFieldInfoPtr_edge;

	private static readonly IntPtr NativeFieldInfoPtr_common;

	private static readonly IntPtr NativeMethodInfoPtr_get_x_Internal_get_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_y_Internal_get_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_cx_Internal_get_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_cy_Internal_get_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_Int32_Int32_Int32_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_CommonEdge_0;

	private static readonly IntPtr NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0;

	private static readonly IntPtr NativeMethodInfoPtr_op_Equality_Public_Static_Boolean_CommonEdge_CommonEdge_0;

	private static readonly IntPtr NativeMethodInfoPtr_op_Inequality_Public_Static_Boolean_CommonEdge_CommonEdge_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_ToString_Public_Virtual_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_ToList_Internal_Static_List_1_Int32_IEnumerable_1_CommonEdge_0;

	private static readonly IntPtr NativeMethodInfoPtr_ToHashSet_Internal_Static_HashSet_1_Int32_IEnumerable_1_CommonEdge_0;

	[FieldOffset(0)]
	public PolyEdge edge;

	[FieldOffset(8)]
	public PolyEdge common;

	static CommonEdge()
	{
		Il2CppClassPointerStore<CommonEdge>.NativeClassPtr = IL2CPP.GetIl2CppClass("Unity.Polybrush.dll", "UnityEngine.Polybrush", "CommonEdge");
		// Class initialization runs before the member lookups, so the native type's static state
		// is ready before any of its methods are invoked through the handles below.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CommonEdge>.NativeClassPtr);
		NativeFieldInfoPtr_edge = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CommonEdge>.NativeClassPtr, "edge");
		NativeFieldInfoPtr_common = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CommonEdge>.NativeClassPtr, "common");
		NativeMethodInfoPtr_get_x_Internal_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommonEdge>.NativeClassPtr, 100663342);
		NativeMethodInfoPtr_get_y_Internal_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommonEdge>.NativeClassPtr, 100663343);
		NativeMethodInfoPtr_get_cx_Internal_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommonEdge>.NativeClassPtr, 100663344);
		NativeMethodInfoPtr_get_cy_Internal_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommonEdge>.NativeClassPtr, 100663345);
		NativeMethodInfoPtr__ctor_Internal_Void_Int32_Int32_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommonEdge>.NativeClassPtr, 100663346);
		NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_CommonEdge_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommonEdge>.NativeClassPtr, 100663347);
		NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommonEdge>.NativeClassPtr, 100663348);
		NativeMethodInfoPtr_op_Equality_Public_Static_Boolean_CommonEdge_CommonEdge_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommonEdge>.NativeClassPtr, 100663349);
		NativeMethodInfoPtr_op_Inequality_Public_Static_Boolean_CommonEdge_CommonEdge_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommonEdge>.NativeClassPtr, 100663350);
		NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommonEdge>.NativeClassPtr, 100663351);
		NativeMethodInfoPtr_ToString_Public_Virtual_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommonEdge>.NativeClassPtr, 100663352);
		NativeMethodInfoPtr_ToList_Internal_Static_List_1_Int32_IEnumerable_1_CommonEdge_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommonEdge>.NativeClassPtr, 100663353);
		NativeMethodInfoPtr_ToHashSet_Internal_Static_HashSet_1_Int32_IEnumerable_1_CommonEdge_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommonEdge>.NativeClassPtr, 100663354);
	}

	/// <summary>
	/// The sequence is taken as an Il2Cpp IEnumerable, so a plain managed collection has to be
	/// converted to that type before it can be passed.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1180363, XrefRangeEnd = 1180393, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe static Il2CppSystem.Collections.Generic.List<int> ToList(Il2CppSystem.Collections.Generic.IEnumerable<CommonEdge> edges)
	{
		// The runtime expects an array of argument pointers; one slot is enough here, holding the
		// native object behind edges.
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.Il2CppObjectBaseToPtr(edges);
		// IntPtr.Zero is passed as the instance because the native method is static; a thrown
		// native exception comes back in exc instead of unwinding through this call.
		IntPtr il2CppMethodResult = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ToList_Internal_Static_List_1_Int32_IEnumerable_1_CommonEdge_0, IntPtr.Zero, (void**)args, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// A null native result stays null; otherwise Il2CppObjectPool supplies a managed List<int>
		// wrapper for that pointer.
		return (il2CppMethodResult != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<int>>(il2CppMethodResult) : null;
	}

	/// <summary>
	/// Marshals exactly as ToList does and differs only in the native method it invokes and in
	/// wrapping the result as a HashSet&lt;int&gt;.
	/// </summary>
	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 1180421, RefRangeEnd = 1180422, XrefRangeStart = 1180393, XrefRangeEnd = 1180421, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe static Il2CppSystem.Collections.Generic.HashSet<int> ToHashSet(Il2CppSystem.Collections.Generic.IEnumerable<CommonEdge> edges)
	{
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.Il2CppObjectBaseToPtr(edges);
		IntPtr il2CppMethodResult = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ToHashSet_Internal_Static_HashSet_1_Int32_IEnumerable_1_CommonEdge_0, IntPtr.Zero, (void**)args, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// As in ToList, a null pointer from the runtime maps to null rather than to an empty set.
		return (il2CppMethodResult != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.HashSet<int>>(il2CppMethodResult) : null;
	}
}
