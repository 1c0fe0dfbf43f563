/*
 * Exposes three static fields of the native Core.GameMaterial class from Core.dll as managed
 * properties: a dictionary from MaterialType to Material, a MaterialPropertyBlock and a Material.
 * The static constructor finds the class, runs its static initialization and resolves the three
 * field handles by name. Each getter then copies the field's pointer out with
 * il2cpp_field_static_get_value and wraps it, and each setter stores the native pointer of the new
 * value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppCore
{
    public static unsafe class GameMaterial
    {
        /// <summary>
        /// Field handles for the three static fields, set in the static constructor and used by the
        /// property accessors.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_MaterialsDic;
        private static readonly IntPtr NativeFieldInfoPtr_propBlock;
        private static readonly IntPtr NativeFieldInfoPtr_UIHightLight;
        private static readonly IntPtr NativeMethodInfoPtr_GetMaterial_Public_Static_Material_MaterialType_0;
        private static readonly IntPtr NativeMethodInfoPtr_SetMaterial_Public_Static_Void_Image_MaterialType_0;
        private static readonly IntPtr NativeMethodInfoPtr_SetMaterial_Public_Static_Void_List_1_Image_MaterialType_0;
        private static readonly IntPtr NativeMethodInfoPtr_SetBrightness_Public_Static_Void_Image_Single_0;
        private static readonly IntPtr NativeMethodInfoPtr_SetMaterial_Public_Static_Void_SpriteRenderer_MaterialType_0;
        private static readonly IntPtr NativeMethodInfoPtr_SetMaterial_Public_Static_Void_List_1_SpriteRenderer_MaterialType_0;
        private static readonly IntPtr NativeMethodInfoPtr_SetBrightness_Public_Static_Void_SpriteRenderer_Single_0;
        private static readonly IntPtr NativeMethodInfoPtr_SetBrightness_Public_Static_Void_List_1_SpriteRenderer_Single_0;
        private static readonly IntPtr NativeMethodInfoPtr_SetBrightness_Public_Static_Void_Il2CppReferenceArray_1_SpriteRenderer_Single_0;

        /// <summary>
        /// GameMaterial is a static class and cannot be a type argument, so its class pointer is kept
        /// in a local rather than in the pointer store.
        /// </summary>
        static GameMaterial()
        {
            // The class is found by assembly, namespace and name; il2cpp_runtime_class_init
            // ensures its static fields are initialized before they are read.
            IntPtr nativeClassPtr = IL2CPP.GetIl2CppClass("Core.dll", "Core", "GameMaterial");
            IL2CPP.il2cpp_runtime_class_init(nativeClassPtr);
            // Fields are resolved by exact name, so these strings must match the native field
            // names as spelled, including UIHightLight.
            NativeFieldInfoPtr_MaterialsDic = IL2CPP.GetIl2CppField(nativeClassPtr, "MaterialsDic");
            NativeFieldInfoPtr_propBlock = IL2CPP.GetIl2CppField(nativeClassPtr, "propBlock");
            NativeFieldInfoPtr_UIHightLight = IL2CPP.GetIl2CppField(nativeClassPtr, "UIHightLight");
        }

        public static global::Il2CppSystem.Collections.Generic.Dictionary<MaterialType, global::UnityEngine.Material> MaterialsDic
        {
            get
            {
                IntPtr 
                  __result;
                // The runtime writes the field's value, a native object pointer, into __result.
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_MaterialsDic, &__result);
                // A zero pointer becomes null; otherwise the pool returns the managed wrapper for
                // that native dictionary.
                return __result == IntPtr.Zero ? null : Il2CppObjectPool.Get<global::Il2CppSystem.Collections.Generic.Dictionary<MaterialType, global::UnityEngine.Material>>(__result);
            }
            // The setter passes the native pointer of value; a null value stores a zero pointer,
            // which the getter maps back to null.
            set => IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_MaterialsDic, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
        }

        public static global::UnityEngine.MaterialPropertyBlock propBlock
        {
            get
            {
                IntPtr 
                  __result;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_propBlock, &__result);
                return __result == IntPtr.Zero ? null : Il2CppObjectPool.Get<global::UnityEngine.MaterialPropertyBlock>(__result);
            }
            set => IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_propBlock, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
        }

        public static global::UnityEngine.Material UIHightLight
        {
            get
            {
                IntPtr 
                  __result;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_UIHightLight, &__result);
                return __result == IntPtr.Zero ? null : Il2CppObjectPool.Get<global::UnityEngine.Material>(__result);
            }
            set => IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_UIHightLight, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}
