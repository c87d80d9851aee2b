/*
 * Exposes a native interface whose IsValid property asks the wrapped object's own implementation
 * and returns its answer as a managed bool.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.Polybrush;

public class IValid : Il2CppObjectBase
{
	private static readonly IntPtr NativeMethodInfoPtr_get_IsValid_Public_Abstract_Virtual_New_get_Boolean_0;

	static IValid()
	{
		Il2CppClassPointerStore<IValid>.NativeClassPtr = IL2CPP.GetIl2CppClass("Unity.Polybrush.dll", "UnityEngine.Polybrush", "IValid");
		NativeMethodInfoPtr_get_IsValid_Public_Abstract_Virtual_New_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IValid>.NativeClassPtr, 100663364);
	}

	public unsafe virtual bool IsValid
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The implementing type's getter is found through virtual lookup on the wrapped
			// object, and with no parameters the argument array is null.
			IntPtr il2CppMethodResult = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_IsValid_Public_Abstract_Virtual_New_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The bool arrives boxed, so it is read from the box's data rather than from the
			// returned pointer itself.
			return *(bool*)IL2CPP.il2cpp_object_unbox(il2CppMethodResult);
		}
	}

	public IValid(IntPtr pointer)
		: base(pointer)
	{
	}
}
