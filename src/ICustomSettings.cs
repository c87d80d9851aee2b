/*
 * Exposes a native interface as a wrapper class whose assetsFolder getter dispatches to the
 * implementation of the wrapped native object and returns the result as a managed string.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.Polybrush;

public class ICustomSettings : Il2CppObjectBase
{
	private static readonly IntPtr NativeMethodInfoPtr_get_assetsFolder_Public_Abstract_Virtual_New_get_String_0;

	static ICustomSettings()
	{
		Il2CppClassPointerStore<ICustomSettings>.NativeClassPtr = IL2CPP.GetIl2CppClass("Unity.Polybrush.dll", "UnityEngine.Polybrush", "ICustomSettings");
		NativeMethodInfoPtr_get_assetsFolder_Public_Abstract_Virtual_New_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ICustomSettings>.NativeClassPtr, 100663362);
	}

	public unsafe virtual string assetsFolder
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The virtual method is looked up on the wrapped object itself, so the implementing
			// type's getter runs rather than the abstract interface slot.
			IntPtr il2CppMethodResult = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_assetsFolder_Public_Abstract_Virtual_New_get_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.Il2CppStringToManaged(il2CppMethodResult);
		}
	}

	/// <summary>
	/// Wraps an existing native object pointer; no native object is created here.
	/// </summary>
	public ICustomSettings(IntPtr pointer)
		: base(pointer)
	{
	}
}
