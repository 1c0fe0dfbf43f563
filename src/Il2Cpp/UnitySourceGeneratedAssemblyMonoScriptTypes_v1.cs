/*
 * Wraps a native IL2CPP class from Core.dll so managed code can reach it through Il2CppInterop.
 * The static constructor resolves the class and its two methods once, and each wrapper member then
 * forwards to the native runtime through those cached pointers. Get runs the native static method
 * and wraps the returned object pointer in the nested MonoScriptData wrapper. That wrapper's
 * properties read and write the native object's fields directly, at offsets resolved in its own
 * static constructor.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2Cpp
{
    public unsafe class UnitySourceGeneratedAssemblyMonoScriptTypes_v1 : global::Il2CppSystem.Object
    {
        /// <summary>
        /// Native method handle for Get, resolved once in the static constructor and passed to
        /// il2cpp_runtime_invoke on every call.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Get_Private_Static_MonoScriptData_0;
        /// <summary>
        /// Native method handle for the parameterless constructor, invoked on each newly allocated
        /// object by the allocating constructor.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        static UnitySourceGeneratedAssemblyMonoScriptTypes_v1()
        {
            // The class is looked up with an empty namespace, and its pointer is kept in the
            // generic pointer store so the allocating constructor and the nested type's lookup can
            // read it.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2Cpp.UnitySourceGeneratedAssemblyMonoScriptTypes_v1>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Core.dll", "", "UnitySourceGeneratedAssemblyMonoScriptTypes_v1");
            // Runs the native class's static initialization before its methods are resolved and
            // invoked.
            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(
                Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2Cpp.UnitySourceGeneratedAssemblyMonoScriptTypes_v1>.NativeClassPtr);
            // Both methods are found by metadata token rather than by name, so these values are
            // tied to the Core.dll being loaded.
            NativeMethodInfoPtr_Get_Private_Static_MonoScriptData_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(
                Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2Cpp.UnitySourceGeneratedAssemblyMonoScriptTypes_v1>.NativeClassPtr, 100663320
            );
            NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(
                Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2Cpp.UnitySourceGeneratedAssemblyMonoScriptTypes_v1>.NativeClassPtr, 100663321
            );
        }

        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 305234, XrefRangeEnd = 305247, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [CallerCount(0)]
        public static unsafe MonoScriptData Get()
        {
            // Get takes no arguments, so a null argument array is passed.
            IntPtr* 
              __args = null;
            // IntPtr.Zero is passed as the instance because the method is static; the return value
            // is a native object pointer.
            IntPtr __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Get_Private_Static_MonoScriptData_0, IntPtr.Zero, (void**)__args, out var __exception);
            // A non-zero exception pointer means the native method threw;
            // RaiseExceptionIfNecessary turns it into a managed exception before the result is
            // used.
            if (__exception != IntPtr.Zero) Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
            // Each call creates a new managed wrapper around the returned pointer.
            return new MonoScriptData(__result);
        }

        [CachedScanResults(RefRangeStart = 116, RefRangeEnd = 2145, XrefRangeStart = 116, XrefRangeEnd = 2145, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [CallerCount(2029)]
        public UnitySourceGeneratedAssemblyMonoScriptTypes_v1() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<UnitySourceGeneratedAssemblyMonoScriptTypes_v1>.NativeClassPtr))
        {
            // Allocation already happened in the chained this(...) call via il2cpp_object_new;
            // this body only runs the native constructor on that object, with no arguments.
            IntPtr* 
              __args = null;
            // The pointer of the object just allocated is passed as the instance.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, out var __exception);
            if (__exception != IntPtr.Zero) Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
        }

        /// <summary>
        /// Wraps an existing native object pointer without allocating or running a constructor; the
        /// allocating constructor chains here.
        /// </summary>
        public UnitySourceGeneratedAssemblyMonoScriptTypes_v1(global::System.IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Each property computes a field address on every access, as the object pointer plus the
        /// field offset reported by the runtime.
        /// </summary>
        public sealed unsafe class MonoScriptData : global::Il2CppSystem.ValueType
        {
            /// <summary>
            /// Field handles are resolved by name in the static constructor; the properties use
            /// them only to get offsets through il2cpp_field_get_offset.
            /// </summary>
            private static readonly IntPtr NativeFieldInfoPtr_FilePathsData;
            private static readonly IntPtr NativeFieldInfoPtr_TypesData;
            private static readonly IntPtr NativeFieldInfoPtr_TotalTypes;
            private static readonly IntPtr NativeFieldInfoPtr_TotalFiles;
            private static readonly IntPtr NativeFieldInfoPtr_IsEditorOnly;

            static MonoScriptData()
            {
                // The nested type is looked up by name inside the outer class, so the outer class
                // pointer must already be set.
                Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2Cpp.UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(
                  Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2Cpp.UnitySourceGeneratedAssemblyMonoScriptTypes_v1>.NativeClassPtr, "MonoScriptData");
                global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(
                    Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2Cpp.UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData>.NativeClassPtr);
                NativeFieldInfoPtr_FilePathsData = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(
                    Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2Cpp.UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData>.NativeClassPtr, "FilePathsData");
                NativeFieldInfoPtr_TypesData = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(
                    Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2Cpp.UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData>.NativeClassPtr, "TypesData");
                NativeFieldInfoPtr_TotalTypes = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(
                    Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2Cpp.UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData>.NativeClassPtr, "TotalTypes");
                NativeFieldInfoPtr_TotalFiles = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(
                    Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2Cpp.UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData>.NativeClassPtr, "TotalFiles");
                NativeFieldInfoPtr_IsEditorOnly = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(
                    Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2Cpp.UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData>.NativeClassPtr, "IsEditorOnly");
            }

            public MonoScriptData(global::System.IntPtr pointer) : base(pointer)
            {
            }

            /// <summary>
            /// Allocates a new native object with il2cpp_object_new; no native constructor is
            /// invoked here.
            /// </summary>
            public MonoScriptData() : base(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData>.NativeClassPtr))
            {
            }

            public global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte> FilePathsData
            {
                get
                {
                    // Field address is the base pointer plus the offset; for example, a base of
                    // 0x1000 with offset 0x10 reads the pointer stored at 0x1010.
                    IntPtr fieldPointer = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_FilePathsData));
                    IntPtr 
                      __result = *(IntPtr*)fieldPointer;
                    // A zero pointer becomes null; otherwise Il2CppObjectPool supplies the managed
                    // wrapper for that native array.
                    return __result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte>>(__result);
                }

                set
                {
                    IntPtr __objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // Reference fields are written through il2cpp_gc_wbarrier_set_field so the
                    // garbage collector's write barrier records the new reference; a null value
                    // stores a zero pointer.
                    IL2CPP.il2cpp_gc_wbarrier_set_field(__objectPtr, (IntPtr)((byte*)__objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_FilePathsData)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            public global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte> TypesData
            {
                get
                {
                    IntPtr fieldPointer = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_TypesData));
                    // Same read as FilePathsData, but the field address is dereferenced once for
                    // the null check and again for the lookup.
                    return *(IntPtr*)fieldPointer == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte>>(*(IntPtr*)fieldPointer);
                }

                set
                {
                    IntPtr __objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(__objectPtr, (IntPtr)((byte*)__objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_TypesData)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            public int TotalTypes
            {
                // Integer fields are read and written in place with a plain pointer dereference;
                // no write barrier is used because they hold no references.
                get => *(int*)(((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_TotalTypes));

                set => *(int*)(((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_TotalTypes)) = value;
            }

            public int TotalFiles
            {
                get => *(int*)(((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_TotalFiles));

                set => *(int*)(((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_TotalFiles)) = value;
            }

            public bool IsEditorOnly
            {
                // Reads and writes a single byte at the field offset as a C# bool.
                get => *(bool*)(((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_IsEditorOnly));

                set => *(bool*)(((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_IsEditorOnly)) = value;
            }
        }
    }
}
