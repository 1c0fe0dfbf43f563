/*
 * Exposes two static fields of a native class in Core.dll as read-only managed properties, each
 * yielding a fixed-size block of bytes. The static constructor stores the native class pointer,
 * then resolves both field handles by name against it. Each getter copies the field's current
 * native value into a zeroed struct whose declared size matches the block. The two nested structs
 * resolve their own native types as nested types of the pointer the outer class stored.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace Il2Cpp
{
    [ObfuscatedName("<PrivateImplementationDetails>")]
    public sealed class _PrivateImplementationDetails_ : Il2CppSystem.Object
    {
        /// <summary>
        /// Resolved once in the static constructor and then passed by the first getter on every
        /// read.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__91484719DDF24550303163ED96AB7111E5B95E138FB1787D94BF0553A41B1AB6;

        /// <summary>
        /// Same as the other handle, but for the 333-byte field read by the second getter.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_AF9CF236F63837CB9EC9A9F21C67E2C6B1BEEEB751D2129287F68388EC2F846C;

        /// <summary>
        /// Each read copies all 179 bytes, so the caller holds a snapshot that later native changes
        /// do not touch.
        /// </summary>
        public static unsafe ValueTypeNPrivateSealed0 _91484719DDF24550303163ED96AB7111E5B95E138FB1787D94BF0553A41B1AB6
        {
            get
            {
                ValueTypeNPrivateSealed0 result = default;
                // The native call writes the field value through the struct's address, filling the
                // whole declared size.
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr__91484719DDF24550303163ED96AB7111E5B95E138FB1787D94BF0553A41B1AB6, &result);
                return result;
            }
        }

        /// <summary>
        /// Returns a 333-byte copy, read the same way as the 179-byte property.
        /// </summary>
        public static unsafe ValueTypeNPrivateSealed1 AF9CF236F63837CB9EC9A9F21C67E2C6B1BEEEB751D2129287F68388EC2F846C
        {
            get
            {
                ValueTypeNPrivateSealed1 result = default;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_AF9CF236F63837CB9EC9A9F21C67E2C6B1BEEEB751D2129287F68388EC2F846C, &result);
                return result;
            }
        }

        /// <summary>
        /// The class pointer must be stored first, because both field lookups read it from the
        /// store.
        /// </summary>
        static _PrivateImplementationDetails_()
        {
            Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr = IL2CPP.GetIl2CppClass("Core.dll", "", "<PrivateImplementationDetails>");
            NativeFieldInfoPtr__91484719DDF24550303163ED96AB7111E5B95E138FB1787D94BF0553A41B1AB6 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "91484719DDF24550303163ED96AB7111E5B95E138FB1787D94BF0553A41B1AB6");
            NativeFieldInfoPtr_AF9CF236F63837CB9EC9A9F21C67E2C6B1BEEEB751D2129287F68388EC2F846C = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "AF9CF236F63837CB9EC9A9F21C67E2C6B1BEEEB751D2129287F68388EC2F846C");
        }

        /// <summary>
        /// Wraps an existing native object; no native constructor runs.
        /// </summary>
        public _PrivateImplementationDetails_(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// The struct declares no fields; its layout states the native block's size, so a copy into it
        /// carries the whole block.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 179)]
        [ObfuscatedName("<PrivateImplementationDetails>+__StaticArrayInitTypeSize=179")]
        public struct ValueTypeNPrivateSealed0
        {
            static ValueTypeNPrivateSealed0()
            {
                // Looks up the nested type by name under the outer class's stored pointer.
                Il2CppClassPointerStore<ValueTypeNPrivateSealed0>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "__StaticArrayInitTypeSize=179");
            }
        }

        /// <summary>
        /// Same as the first struct, but sized to 333 bytes for the second field.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 333)]
        [ObfuscatedName("<PrivateImplementationDetails>+__StaticArrayInitTypeSize=333")]
        public struct ValueTypeNPrivateSealed1
        {
            static ValueTypeNPrivateSealed1()
            {
                Il2CppClassPointerStore<ValueTypeNPrivateSealed1>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "__StaticArrayInitTypeSize=333");
            }
        }
    }
}
