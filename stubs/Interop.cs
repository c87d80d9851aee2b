// Stand-in for the interop runtime that the bindings in src/ call. It resolves classes, fields and
// methods on the stand-in's native side (NativeSide.Native) and invokes them there; it holds only
// the members that src/, the example and the tests call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using NativeSide;

namespace Il2CppInterop.Common.Attributes
{
    /// <summary>How many callers the method has in the game's code; it changes nothing at run time.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CallerCountAttribute(int count) : Attribute
    {
        public int Count => count;
    }

    /// <summary>Where the method's references lie in the game's binary; it changes nothing at run time.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart { get; set; }
        public int RefRangeEnd { get; set; }
        public int XrefRangeStart { get; set; }
        public int XrefRangeEnd { get; set; }
        public long MetadataInitTokenRva { get; set; }
        public long MetadataInitFlagRva { get; set; }
    }
}

namespace Il2CppInterop.Runtime
{
    public static unsafe class IL2CPP
    {
        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) =>
            Native.FindClass(assemblyName, namespaze, className);

        /// <summary>The stand-in's native classes have no static initializer to run.</summary>
        public static void il2cpp_runtime_class_init(IntPtr klass)
        {
        }

        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) =>
            Class(clazz)?.Fields.GetValueOrDefault(fieldName) ?? IntPtr.Zero;

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) =>
            Class(clazz)?.Methods.GetValueOrDefault(token) ?? IntPtr.Zero;

        public static IntPtr GetIl2CppMethod(IntPtr clazz, bool isGeneric, string methodName, string returnTypeName, params string[] argTypes) =>
            Class(clazz)?.Methods.GetValueOrDefault(NativeClass.Signature(isGeneric, methodName, returnTypeName, string.Join(",", argTypes))) ?? IntPtr.Zero;

        /// <summary>
        /// A generic method's instance for one type argument's class, which the real runtime makes
        /// through reflection; zero where the method or the class is zero.
        /// </summary>
        public static IntPtr MakeGenericMethod(IntPtr method, IntPtr typeArgumentClass) =>
            method == IntPtr.Zero || typeArgumentClass == IntPtr.Zero ? IntPtr.Zero
                : Native.New(Native.Get<NativeMethod>(method) with { TypeArgument = Native.Get<NativeClass>(typeArgumentClass) });

        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc)
        {
            exc = IntPtr.Zero;
            try
            {
                var nativeMethod = Native.Get<NativeMethod>(method);
                return nativeMethod.Body(nativeMethod, obj, (IntPtr*)param);
            }
            catch (Exception e)
            {
                // A native exception comes back as a native object of its own, with no result.
                exc = Native.New(e);
                return IntPtr.Zero;
            }
        }

        /// <summary>The method of the object's own class that implements the given interface method.</summary>
        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method)
        {
            string name = Native.Get<NativeMethod>(method).Name;
            return Native.Get<NativeInstance>(obj).Class.Methods.Values.FirstOrDefault(own => Native.Get<NativeMethod>(own).Name == name);
        }

        public static IntPtr il2cpp_object_unbox(IntPtr obj) => Native.Unbox(obj);

        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) =>
            obj == null || obj.Pointer == IntPtr.Zero ? throw new NullReferenceException("No native object stands behind this wrapper.") : obj.Pointer;

        public static IntPtr ManagedStringToIl2Cpp(string str) => Native.NewString(str);

        public static string Il2CppStringToManaged(IntPtr il2CppString) => Native.StringOf(il2CppString);

        private static NativeClass Class(IntPtr clazz) => clazz == IntPtr.Zero ? null : Native.Get<NativeClass>(clazz);
    }

    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        static Il2CppClassPointerStore()
        {
            // A base-library type's class is found by its name; any other type stores its own class
            // pointer from its static constructor.
            if (typeof(T).Assembly == typeof(int).Assembly)
                NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", typeof(T).Namespace, typeof(T).Name);
            else
                RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
        }
    }

    public class Il2CppException(string message) : Exception(message)
    {
        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
                throw new Il2CppException(Native.Get<Exception>(returnedException).Message);
        }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase(IntPtr pointer)
    {
        public IntPtr Pointer => pointer;

        /// <summary>The same native object behind a wrapper of another type.</summary>
        public T Cast<T>() where T : Il2CppObjectBase => Il2CppObjectPool.Get<T>(pointer);
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    /// <summary>A native array, which holds each element as a native collection does.</summary>
    public class Il2CppArrayBase<T>(IntPtr pointer) : Il2CppObjectBase(pointer)
    {
        private byte[][] Items => Native.Get<byte[][]>(Pointer);

        public int Length => Items.Length;

        public T this[int index]
        {
            get => Native.ValueOf<T>(Items[index]);
            set => Items[index] = Native.ElementOf(value);
        }

        public static Il2CppArrayBase<T> WrapNativeGenericArrayPointer(IntPtr pointer) =>
            pointer == IntPtr.Zero ? null : new Il2CppArrayBase<T>(pointer);

        protected static IntPtr NewArray(T[] items) => Native.New(items.Select(Native.ElementOf).ToArray());
    }

    public class Il2CppStructArray<T> : Il2CppArrayBase<T> where T : unmanaged
    {
        public Il2CppStructArray(T[] items) : base(NewArray(items)) { }

        public Il2CppStructArray(IntPtr pointer) : base(pointer) { }
    }

    public class Il2CppReferenceArray<T> : Il2CppArrayBase<T> where T : Il2CppObjectBase
    {
        public Il2CppReferenceArray(T[] items) : base(NewArray(items)) { }

        public Il2CppReferenceArray(IntPtr pointer) : base(pointer) { }
    }
}

namespace Il2CppInterop.Runtime.Runtime
{
    public static class Il2CppObjectPool
    {
        /// <summary>A new wrapper of type T, through its pointer constructor, around the native object.</summary>
        public static T Get<T>(IntPtr ptr) => (T)Activator.CreateInstance(typeof(T), ptr);
    }
}
