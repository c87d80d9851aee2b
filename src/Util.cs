/*
 * Forwards calls from managed code to the static methods of a native Util class in
 * Unity.Polybrush.dll, through the Il2CppInterop runtime. The static constructor finds the native
 * class and resolves a handle for each target by name, return type and parameter types.
 * Non-generic wrappers invoke those handles directly, while generic wrappers read a handle closed
 * over T from a nested store class. Every wrapper packs its arguments as native pointers into a
 * stack array and invokes with a zero instance, since the targets are static. It then turns any
 * native exception into a managed throw and converts or wraps the returned pointer.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppGeneric = Il2CppSystem.Collections.Generic;


namespace UnityEngine.Polybrush
{
    public static class Util
    {
        /// <summary>
        /// Method-info handles; a generic target's handle is its open method, and calls read the
        /// handle closed over T from the per-T store classes below instead.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr_Fill_Internal_Static_Il2CppArrayBase_1_T_T_Int32_0;
        private static readonly nint NativeMethodInfoPtr_Fill_Internal_Static_Il2CppArrayBase_1_T_Func_2_Int32_T_Int32_0;
        private static readonly nint NativeMethodInfoPtr_Duplicate_Internal_Static_Il2CppArrayBase_1_T_Il2CppArrayBase_1_T_0;
        private static readonly nint NativeMethodInfoPtr_ToString_Internal_Static_String_IEnumerable_1_T_String_0;
        private static readonly nint NativeMethodInfoPtr_ClampAnimationKeys_Public_Static_AnimationCurve_AnimationCurve_Single_Single_Single_Single_0;
        private static readonly nint NativeMethodInfoPtr_GetCommonLookup_Internal_Static_Dictionary_2_T_Int32_List_1_List_1_T_0;
        private static readonly nint NativeMethodInfoPtr_GetCommonLookup_Internal_Static_Dictionary_2_T_Int32_Il2CppReferenceArray_1_Il2CppArrayBase_1_T_0;
        private static readonly nint NativeMethodInfoPtr_Lerp_Internal_Static_Color_Color_Color_ColorMask_Single_0;
        private static readonly nint NativeMethodInfoPtr_Lerp_Internal_Static_Color32_Color32_Color32_Single_0;
        private static readonly nint NativeMethodInfoPtr_IsValid_Internal_Static_Boolean_T_0;
        private static readonly nint NativeMethodInfoPtr_IncrementPrefix_Internal_Static_String_String_String_0;
        private static readonly nint NativeMethodInfoPtr_GetMaterials_Internal_Static_List_1_Material_GameObject_0;
        private static readonly nint NativeMethodInfoPtr_GetMesh_Internal_Static_Mesh_GameObject_0;

        /// <summary>
        /// The files hold no tokens for these methods, so each is resolved once here by name and by
        /// its parameters' native type names. A static class can't be a type argument of
        /// Il2CppClassPointerStore, so the class pointer is held in a local.
        /// </summary>
        static Util()
        {
            // Finds the native class by assembly file, namespace and class name; every
            // GetIl2CppMethod call below searches this class, so this lookup has to come first.
            nint nativeClassPtr = IL2CPP.GetIl2CppClass("Unity.Polybrush.dll", "UnityEngine.Polybrush", "Util");
            // Runs the native class's static initializer before any handle is resolved, so its
            // static state is set up before the first wrapper invokes a method.
            IL2CPP.il2cpp_runtime_class_init(nativeClassPtr);
            // The flag is true for exactly the targets with type parameter T, and their handles
            // stay open until a store class closes them. After the name comes the return type,
            // then the parameter types, so here Fill returns T[] and takes T and Int32.
            NativeMethodInfoPtr_Fill_Internal_Static_Il2CppArrayBase_1_T_T_Int32_0 = IL2CPP.GetIl2CppMethod(nativeClassPtr, true, "Fill", "T[]", "T", "System.Int32");
            // This Fill overload differs from the one above only in its second parameter,
            // Func<Int32,T> instead of T, and that difference is what tells the two lookups apart.
            NativeMethodInfoPtr_Fill_Internal_Static_Il2CppArrayBase_1_T_Func_2_Int32_T_Int32_0 = IL2CPP.GetIl2CppMethod(nativeClassPtr, true, "Fill", "T[]", "System.Func<System.Int32,T>", "System.Int32");
            NativeMethodInfoPtr_Duplicate_Internal_Static_Il2CppArrayBase_1_T_Il2CppArrayBase_1_T_0 = IL2CPP.GetIl2CppMethod(nativeClassPtr, true, "Duplicate", "T[]", "T[]");
            // ToString returns String and takes IEnumerable<T> then String, the same two
            // arguments, in the same order, that the ToString wrapper packs.
            NativeMethodInfoPtr_ToString_Internal_Static_String_IEnumerable_1_T_String_0 = IL2CPP.GetIl2CppMethod(nativeClassPtr, true, "ToString", "System.String", "System.Collections.Generic.IEnumerable<T>", "System.String");
            // With the flag false, the handle for a non-generic target is complete as resolved and
            // is invoked as it is.
            NativeMethodInfoPtr_ClampAnimationKeys_Public_Static_AnimationCurve_AnimationCurve_Single_Single_Single_Single_0 = IL2CPP.GetIl2CppMethod(nativeClassPtr, false, "ClampAnimationKeys", "UnityEngine.AnimationCurve", "UnityEngine.AnimationCurve", "System.Single", "System.Single", "System.Single", "System.Single");
            // The two GetCommonLookup overloads share their name and return type, so only the
            // parameter type name separates them: List<List<T>> here and T[][] on the next line.
            NativeMethodInfoPtr_GetCommonLookup_Internal_Static_Dictionary_2_T_Int32_List_1_List_1_T_0 = IL2CPP.GetIl2CppMethod(nativeClassPtr, true, "GetCommonLookup", "System.Collections.Generic.Dictionary<T,System.Int32>", "System.Collections.Generic.List<System.Collections.Generic.List<T>>");
            NativeMethodInfoPtr_GetCommonLookup_Internal_Static_Dictionary_2_T_Int32_Il2CppReferenceArray_1_Il2CppArrayBase_1_T_0 = IL2CPP.GetIl2CppMethod(nativeClassPtr, true, "GetCommonLookup", "System.Collections.Generic.Dictionary<T,System.Int32>", "T[][]");
            // The two Lerp overloads are told apart by their parameter lists: Color, Color,
            // ColorMask, Single here and Color32, Color32, Single on the next line.
            NativeMethodInfoPtr_Lerp_Internal_Static_Color_Color_Color_ColorMask_Single_0 = IL2CPP.GetIl2CppMethod(nativeClassPtr, false, "Lerp", "UnityEngine.Color", "UnityEngine.Color", "UnityEngine.Color", "UnityEngine.Polybrush.ColorMask", "System.Single");
            NativeMethodInfoPtr_Lerp_Internal_Static_Color32_Color32_Color32_Single_0 = IL2CPP.GetIl2CppMethod(nativeClassPtr, false, "Lerp", "UnityEngine.Color32", "UnityEngine.Color32", "UnityEngine.Color32", "System.Single");
            NativeMethodInfoPtr_IsValid_Internal_Static_Boolean_T_0 = IL2CPP.GetIl2CppMethod(nativeClassPtr, true, "IsValid", "System.Boolean", "T");
            NativeMethodInfoPtr_IncrementPrefix_Internal_Static_String_String_String_0 = IL2CPP.GetIl2CppMethod(nativeClassPtr, false, "IncrementPrefix", "System.String", "System.String", "System.String");
            NativeMethodInfoPtr_GetMaterials_Internal_Static_List_1_Material_GameObject_0 = IL2CPP.GetIl2CppMethod(nativeClassPtr, false, "GetMaterials", "System.Collections.Generic.List<UnityEngine.Material>", "UnityEngine.GameObject");
            NativeMethodInfoPtr_GetMesh_Internal_Static_Mesh_GameObject_0 = IL2CPP.GetIl2CppMethod(nativeClassPtr, false, "GetMesh", "UnityEngine.Mesh", "UnityEngine.GameObject");
        }

        /// <summary>
        /// Calls the native Duplicate, closed over T, on one array and returns the native result as
        /// a managed array view over T.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1181850, XrefRangeEnd = 1181854, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public static unsafe Il2CppArrayBase<T> Duplicate<T>(Il2CppArrayBase<T> array)
        {
            // There is one pointer slot per parameter; the stack array lives only for this call,
            // which is enough because the invoke returns before this method does.
            nint* args = stackalloc nint[1];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(array);

            nint exception;
            // Reading Pointer on the store closed over T runs that store's static constructor on
            // first use for each T, so the closed handle is built lazily; the zero instance
            // argument marks a static call.
            nint result = IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_Duplicate_Internal_Static_Il2CppArrayBase_1_T_Il2CppArrayBase_1_T_0<T>.Pointer, nint.Zero, (void**)args, out exception);
            // If the native side threw, exception is non-zero and a managed exception is raised
            // here, so result is never used after a native throw.
            Il2CppException.RaiseExceptionIfNecessary(exception);

            // Wraps the returned native array pointer as a managed array view whose element type
            // is T.
            return Il2CppArrayBase<T>.WrapNativeGenericArrayPointer(result);
        }

        /// <summary>
        /// Passes the enumerable and delimiter to the native ToString closed over T and converts
        /// the native string it returns into a managed string.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1181854, XrefRangeEnd = 1181873, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public static unsafe string ToString<T>(this Il2CppGeneric.IEnumerable<T> enumerable, string delim)
        {
            nint* args = stackalloc nint[2];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(enumerable);
            // The delimiter is converted to a native runtime string, because the native method
            // takes a String object rather than a managed reference.
            args[1] = IL2CPP.ManagedStringToIl2Cpp(delim);

            nint exception;
            nint result = IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_ToString_Internal_Static_String_IEnumerable_1_T_String_0<T>.Pointer, nint.Zero, (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);

            return IL2CPP.Il2CppStringToManaged(result);
        }

        /// <summary>
        /// Overload for a list of lists: passes the outer list's pointer to the native
        /// GetCommonLookup closed over T and wraps the dictionary it returns.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1181884, XrefRangeEnd = 1181909, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public static unsafe Il2CppGeneric.Dictionary<T, int> GetCommonLookup<T>(this Il2CppGeneric.List<Il2CppGeneric.List<T>> lists)
        {
            nint* args = stackalloc nint[1];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(lists);

            nint exception;
            nint result = IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_GetCommonLookup_Internal_Static_Dictionary_2_T_Int32_List_1_List_1_T_0<T>.Pointer, nint.Zero, (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);

            // A zero pointer is a null return from the native method, and it maps to null rather
            // than to a wrapper around address zero.
            if (result == 0)
                return null;

            // Gets a managed Dictionary<T,int> wrapper for the native dictionary through the
            // interop object pool.
            return Il2CppObjectPool.Get<Il2CppGeneric.Dictionary<T, int>>(result);
        }

        /// <summary>
        /// Same steps as the overload above, but for an array of arrays, so it reads the store that
        /// was resolved against the T[][] signature.
        /// </summary>
        [CallerCount(4)]
        [CachedScanResults(RefRangeStart = 1181923, RefRangeEnd = 1181927, XrefRangeStart = 1181909, XrefRangeEnd = 1181923, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public static unsafe Il2CppGeneric.Dictionary<T, int> GetCommonLookup<T>(this Il2CppReferenceArray<Il2CppArrayBase<T>> lists)
        {
            nint* args = stackalloc nint[1];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(lists);

            nint exception;
            nint result = IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_GetCommonLookup_Internal_Static_Dictionary_2_T_Int32_Il2CppReferenceArray_1_Il2CppArrayBase_1_T_0<T>.Pointer, nint.Zero, (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);

            if (result == 0)
                return null;

            return Il2CppObjectPool.Get<Il2CppGeneric.Dictionary<T, int>>(result);
        }

        /// <summary>
        /// Non-generic, so it invokes the handle from the static constructor directly, with no
        /// per-T store; prefix and name go in that order, matching the String, String parameter
        /// list.
        /// </summary>
        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 1181953, RefRangeEnd = 1181954, XrefRangeStart = 1181937, XrefRangeEnd = 1181953, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public static unsafe string IncrementPrefix(string prefix, string name)
        {
            nint* args = stackalloc nint[2];
            args[0] = IL2CPP.ManagedStringToIl2Cpp(prefix);
            args[1] = IL2CPP.ManagedStringToIl2Cpp(name);

            nint exception;
            nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_IncrementPrefix_Internal_Static_String_String_String_0, nint.Zero, (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);

            // Converts the native string result back into a managed string.
            return IL2CPP.Il2CppStringToManaged(result);
        }

        /// <summary>
        /// Extension on GameObject: passes the object's native pointer to the native GetMaterials
        /// and wraps the native List&lt;Material&gt; it returns, or returns null for a zero
        /// pointer.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1181954, XrefRangeEnd = 1181972, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public static unsafe Il2CppGeneric.List<Material> GetMaterials(this GameObject gameObject)
        {
            nint* args = stackalloc nint[1];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(gameObject);

            nint exception;
            nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetMaterials_Internal_Static_List_1_Material_GameObject_0, nint.Zero, (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);

            if (result == 0)
                return null;

            return Il2CppObjectPool.Get<Il2CppGeneric.List<Material>>(result);
        }

        /// <summary>
        /// Extension on GameObject: forwards to the native GetMesh and returns a Mesh wrapper for
        /// the result, or null when the native method returns null.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1181972, XrefRangeEnd = 1182025, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public static unsafe Mesh GetMesh(this GameObject go)
        {
            nint* args = stackalloc nint[1];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(go);

            nint exception;
            nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetMesh_Internal_Static_Mesh_GameObject_0, nint.Zero, (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);

            if (result == 0)
                return null;

            return Il2CppObjectPool.Get<Mesh>(result);
        }

        /// <summary>
        /// Each store holds one pointer per closed type T, resolved in its static constructor from the
        /// open method and T's native class; a pointer left at zero means that instantiation could not
        /// be resolved.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_Fill_Internal_Static_Il2CppArrayBase_1_T_T_Int32_0<T>
        {
            internal static nint Pointer;

            static MethodInfoStoreGeneric_Fill_Internal_Static_Il2CppArrayBase_1_T_T_Int32_0()
            {
                // NativeClassPtr gives T's native class. Reading Util's open handle here first
                // runs Util's static constructor if it has not run yet, so the open handle is
                // always set before it is closed.
                Pointer = IL2CPP.MakeGenericMethod(NativeMethodInfoPtr_Fill_Internal_Static_Il2CppArrayBase_1_T_T_Int32_0, Il2CppClassPointerStore<T>.NativeClassPtr);
            }
        }

        /// <summary>
        /// Store for the Fill overload with a Func&lt;Int32,T&gt; parameter; it closes that
        /// overload's open handle, not the handle of the first Fill.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_Fill_Internal_Static_Il2CppArrayBase_1_T_Func_2_Int32_T_Int32_0<T>
        {
            internal static nint Pointer;

            static MethodInfoStoreGeneric_Fill_Internal_Static_Il2CppArrayBase_1_T_Func_2_Int32_T_Int32_0()
            {
                Pointer = IL2CPP.MakeGenericMethod(NativeMethodInfoPtr_Fill_Internal_Static_Il2CppArrayBase_1_T_Func_2_Int32_T_Int32_0, Il2CppClassPointerStore<T>.NativeClassPtr);
            }
        }

        /// <summary>
        /// Store read by Duplicate&lt;T&gt;; its first use for a given T triggers the
        /// MakeGenericMethod call below.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_Duplicate_Internal_Static_Il2CppArrayBase_1_T_Il2CppArrayBase_1_T_0<T>
        {
            internal static nint Pointer;

            static MethodInfoStoreGeneric_Duplicate_Internal_Static_Il2CppArrayBase_1_T_Il2CppArrayBase_1_T_0()
            {
                Pointer = IL2CPP.MakeGenericMethod(NativeMethodInfoPtr_Duplicate_Internal_Static_Il2CppArrayBase_1_T_Il2CppArrayBase_1_T_0, Il2CppClassPointerStore<T>.NativeClassPtr);
            }
        }

        /// <summary>
        /// Store read by the ToString&lt;T&gt; wrapper.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_ToString_Internal_Static_String_IEnumerable_1_T_String_0<T>
        {
            internal static nint Pointer;

            static MethodInfoStoreGeneric_ToString_Internal_Static_String_IEnumerable_1_T_String_0()
            {
                Pointer = IL2CPP.MakeGenericMethod(NativeMethodInfoPtr_ToString_Internal_Static_String_IEnumerable_1_T_String_0, Il2CppClassPointerStore<T>.NativeClassPtr);
            }
        }

        /// <summary>
        /// Store read by the list-of-lists GetCommonLookup overload.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_GetCommonLookup_Internal_Static_Dictionary_2_T_Int32_List_1_List_1_T_0<T>
        {
            internal static nint Pointer;

            static MethodInfoStoreGeneric_GetCommonLookup_Internal_Static_Dictionary_2_T_Int32_List_1_List_1_T_0()
            {
                Pointer = IL2CPP.MakeGenericMethod(NativeMethodInfoPtr_GetCommonLookup_Internal_Static_Dictionary_2_T_Int32_List_1_List_1_T_0, Il2CppClassPointerStore<T>.NativeClassPtr);
            }
        }

        /// <summary>
        /// Store read by the array-of-arrays GetCommonLookup overload; having a separate store
        /// keeps the two overloads' closed handles apart.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_GetCommonLookup_Internal_Static_Dictionary_2_T_Int32_Il2CppReferenceArray_1_Il2CppArrayBase_1_T_0<T>
        {
            internal static nint Pointer;

            static MethodInfoStoreGeneric_GetCommonLookup_Internal_Static_Dictionary_2_T_Int32_Il2CppReferenceArray_1_Il2CppArrayBase_1_T_0()
            {
                Pointer = IL2CPP.MakeGenericMethod(NativeMethodInfoPtr_GetCommonLookup_Internal_Static_Dictionary_2_T_Int32_Il2CppReferenceArray_1_Il2CppArrayBase_1_T_0, Il2CppClassPointerStore<T>.NativeClassPtr);
            }
        }

        /// <summary>
        /// Store that closes the IsValid handle over T in the same way as the stores above.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_IsValid_Internal_Static_Boolean_T_0<T>
        {
            internal static nint Pointer;

            static MethodInfoStoreGeneric_IsValid_Internal_Static_Boolean_T_0()
            {
                Pointer = IL2CPP.MakeGenericMethod(NativeMethodInfoPtr_IsValid_Internal_Static_Boolean_T_0, Il2CppClassPointerStore<T>.NativeClassPtr);
            }
        }
    }
}
