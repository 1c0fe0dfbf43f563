/*
 * Wraps a native Core.dll attribute class that holds one object value. The static constructor
 * resolves the class and runs its native class initializer. It then caches one field handle and
 * three method handles. The two allocating constructors create a blank native object and then
 * invoke the matching native constructor on it. The pointer constructor only wraps an object that
 * already exists. DefaultValue reads through the native getter, while
 * _DefaultValue_k__BackingField reads and writes the field memory directly. After every invoke, a
 * native exception is raised as a managed one.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using System;

namespace Il2CppCore
{
    public sealed class ResetOnBoardDieAttribute : Il2CppSystem.Attribute
    {
        /// <summary>
        /// Only its offset is used, fetched again on each access to the backing-field property.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__DefaultValue_k__BackingField;

        /// <summary>
        /// The method handles are resolved by metadata token rather than by name, so the two
        /// same-named constructors get distinct handles.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_get_DefaultValue_Public_get_Object_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_0;

        public unsafe Il2CppSystem.Object DefaultValue
        {
            [CallerCount(9)]
            [CachedScanResults(MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L, RefRangeStart = 0, RefRangeEnd = 9, XrefRangeStart = 0, XrefRangeEnd = 9)]
            get
            {
                // The invoke's return is the native object pointer; a thrown managed exception
                // comes back through exception instead, so it must be checked before the return value
                // is used.
                IntPtr valuePointer = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DefaultValue_Public_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), default(void**), out IntPtr exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                // A zero native pointer becomes null instead of a wrapper around nothing.
                if (valuePointer == IntPtr.Zero)
                {
                    return null;
                }
                else
                {
                    // Turns the native pointer into a managed Il2CppSystem.Object wrapper.
                    return Il2CppObjectPool.Get<Il2CppSystem.Object>(valuePointer);
                }
            }
        }

        static ResetOnBoardDieAttribute()
        {
            Il2CppClassPointerStore<ResetOnBoardDieAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("Core.dll", "Core", "ResetOnBoardDieAttribute");
            // Forces the native class's static initialization before any member handle is resolved
            // or used.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ResetOnBoardDieAttribute>.NativeClassPtr);
            NativeFieldInfoPtr__DefaultValue_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ResetOnBoardDieAttribute>.NativeClassPtr, "<DefaultValue>k__BackingField");
            NativeMethodInfoPtr_get_DefaultValue_Public_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ResetOnBoardDieAttribute>.NativeClassPtr, 100663414);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ResetOnBoardDieAttribute>.NativeClassPtr, 100663415);
            NativeMethodInfoPtr__ctor_Public_Void_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ResetOnBoardDieAttribute>.NativeClassPtr, 100663416);
        }

        [CallerCount(0)]
        [CachedScanResults(MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L, RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 307484, XrefRangeEnd = 307486)]
        public unsafe ResetOnBoardDieAttribute()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ResetOnBoardDieAttribute>.NativeClassPtr))
        {
            // The chained constructor has only allocated the native object, so the native
            // parameterless constructor must run here to initialise it.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), default(void**), out IntPtr exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [CallerCount(22)]
        [CachedScanResults(MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L, RefRangeStart = 307488, RefRangeEnd = 307510, XrefRangeStart = 307486, XrefRangeEnd = 307488)]
        public unsafe ResetOnBoardDieAttribute(Il2CppSystem.Object defaultValue)
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ResetOnBoardDieAttribute>.NativeClassPtr))
        {
            // A one-slot argument array on the stack. Il2CppObjectBaseToPtr passes a null
            // defaultValue as a zero pointer rather than throwing.
            IntPtr* args = stackalloc IntPtr[1];
            *args = IL2CPP.Il2CppObjectBaseToPtr(defaultValue);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out IntPtr exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Wraps an existing native object; no native constructor runs.
        /// </summary>
        public ResetOnBoardDieAttribute(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// Accesses the compiler-generated backing field directly, bypassing the native getter and
        /// any logic it has.
        /// </summary>
        public unsafe Il2CppSystem.Object _DefaultValue_k__BackingField
        {
            get
            {
                // The field address is the object base plus the field offset. For example, with an
                // offset of 16 the pointer is read from base+16.
                IntPtr fieldPointer = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__DefaultValue_k__BackingField));
                IntPtr valuePointer = *(IntPtr*)fieldPointer;
                if (valuePointer == IntPtr.Zero)
                {
                    return null;
                }
                else
                {
                    return Il2CppObjectPool.Get<Il2CppSystem.Object>(valuePointer);
                }
            }
            set
            {
                IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Goes through the GC write barrier so the collector learns of the new reference;
                // a null value stores a zero pointer.
                IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (nint)((byte*)objectPointer + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__DefaultValue_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
