/*
 * Exposes a native interface whose SetDefaultValues call is dispatched to the wrapped object's own
 * implementation; the call returns nothing, so only a native exception is passed back.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.Polybrush;

public class IHasDefault : Il2CppObjectBase
{
	private static readonly IntPtr NativeMethodInfoPtr_SetDefaultValues_Public_Abstract_Virtual_New_Void_0;

	static IHasDefault()
	{
		Il2CppClassPointerStore<IHasDefault>.NativeClassPtr = IL2CPP.GetIl2CppClass("Unity.Polybrush.dll", "UnityEngine.Polybrush", "IHasDefault");
		NativeMethodInfoPtr_SetDefaultValues_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IHasDefault>.NativeClassPtr, 100663363);
	}

	[CallerCount(0)]
	public unsafe virtual void SetDefaultValues()
	{
		// Checks that the wrapper holds a non-null native pointer before the virtual lookup uses
		// it.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// Null is passed as the argument array because the method takes no parameters.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_SetDefaultValues_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public IHasDefault(IntPtr pointer)
		: base(pointer)
	{
	}
}
