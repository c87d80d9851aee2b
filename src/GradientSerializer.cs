/*
 * Bridges managed callers to the native gradient serializer: Serialize turns a Gradient into a
 * string, Deserialize turns a string back into a Gradient, and CompareContentWith asks the native
 * side whether two gradients hold the same content. Each wrapper converts its arguments to native
 * pointers, calls the method handle cached by the static constructor with no instance, rethrows
 * any native exception, and converts the result back. Serialize and CompareContentWith are
 * extension methods on Gradient.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.Polybrush;

public static class GradientSerializer
{
	private static readonly IntPtr NativeMethodInfoPtr_Serialize_Internal_Static_String_Gradient_0;

	private static readonly IntPtr NativeMethodInfoPtr_Deserialize_Internal_Static_Gradient_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_Deserialize_Internal_Static_Boolean_String_byref_Gradient_0;

	private static readonly IntPtr NativeMethodInfoPtr_TryParseColor_Private_Static_Boolean_String_byref_Color_0;

	private static readonly IntPtr NativeMethodInfoPtr_CompareContentWith_Internal_Static_Boolean_Gradient_Gradient_0;

	private static readonly IntPtr NativeMethodInfoPtr_CompareContentWith_Internal_Static_Boolean_GradientAlphaKey_GradientAlphaKey_0;

	private static readonly IntPtr NativeMethodInfoPtr_CompareContentWith_Internal_Static_Boolean_GradientColorKey_GradientColorKey_0;

	/// <summary>
	/// The seven method pointers are resolved once here by metadata token, in declaration order. A
	/// static class can't be a type argument of Il2CppClassPointerStore, so the class pointer is held
	/// in a local.
	/// </summary>
	static GradientSerializer()
	{
		// Class initialization below needs this pointer, and so does each token lookup after it.
		IntPtr nativeClassPtr = IL2CPP.GetIl2CppClass("Unity.Polybrush.dll", "UnityEngine.Polybrush", "GradientSerializer");
		IL2CPP.il2cpp_runtime_class_init(nativeClassPtr);
		NativeMethodInfoPtr_Serialize_Internal_Static_String_Gradient_0 = IL2CPP.GetIl2CppMethodByToken(nativeClassPtr, 100663355);
		NativeMethodInfoPtr_Deserialize_Internal_Static_Gradient_String_0 = IL2CPP.GetIl2CppMethodByToken(nativeClassPtr, 100663356);
		NativeMethodInfoPtr_Deserialize_Internal_Static_Boolean_String_byref_Gradient_0 = IL2CPP.GetIl2CppMethodByToken(nativeClassPtr, 100663357);
		NativeMethodInfoPtr_TryParseColor_Private_Static_Boolean_String_byref_Color_0 = IL2CPP.GetIl2CppMethodByToken(nativeClassPtr, 100663358);
		NativeMethodInfoPtr_CompareContentWith_Internal_Static_Boolean_Gradient_Gradient_0 = IL2CPP.GetIl2CppMethodByToken(nativeClassPtr, 100663359);
		NativeMethodInfoPtr_CompareContentWith_Internal_Static_Boolean_GradientAlphaKey_GradientAlphaKey_0 = IL2CPP.GetIl2CppMethodByToken(nativeClassPtr, 100663360);
		NativeMethodInfoPtr_CompareContentWith_Internal_Static_Boolean_GradientColorKey_GradientColorKey_0 = IL2CPP.GetIl2CppMethodByToken(nativeClassPtr, 100663361);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1180422, XrefRangeEnd = 1180456, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe static string Serialize(this Gradient gradient)
	{
		// The gradient is passed as its native object pointer in a one-slot argument array.
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.Il2CppObjectBaseToPtr(gradient);
		IntPtr il2CppMethodResult = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Serialize_Internal_Static_String_Gradient_0, IntPtr.Zero, (void**)args, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The native return is a runtime string, so it is converted to a managed string before
		// returning.
		return IL2CPP.Il2CppStringToManaged(il2CppMethodResult);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1180456, XrefRangeEnd = 1180461, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe static Gradient Deserialize(string str)
	{
		// The string is converted to a native runtime string first; passing the address of this
		// single local then serves as the whole argument array.
		IntPtr nativeString = IL2CPP.ManagedStringToIl2Cpp(str);
		IntPtr il2CppMethodResult = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Deserialize_Internal_Static_Gradient_String_0, IntPtr.Zero, (void**)(&nativeString), out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// A null result maps to null, otherwise to a pooled managed Gradient wrapper for that
		// native object.
		return (il2CppMethodResult != IntPtr.Zero) ? Il2CppObjectPool.Get<Gradient>(il2CppMethodResult) : null;
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1180521, XrefRangeEnd = 1180533, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe static bool CompareContentWith(this Gradient original, Gradient compareWith)
	{
		// Argument order matters: original fills slot 0 and compareWith slot 1, matching the
		// native parameter order.
		IntPtr* args = stackalloc IntPtr[2];
		args[0] = IL2CPP.Il2CppObjectBaseToPtr(original);
		args[1] = IL2CPP.Il2CppObjectBaseToPtr(compareWith);
		IntPtr il2CppMethodResult = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CompareContentWith_Internal_Static_Boolean_Gradient_Gradient_0, IntPtr.Zero, (void**)args, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The runtime returns the bool boxed, so the answer is read from the box's unboxed data
		// pointer rather than from the returned pointer itself.
		return *(bool*)IL2CPP.il2cpp_object_unbox(il2CppMethodResult);
	}
}
