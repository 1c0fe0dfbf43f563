// Stand-in for the native IL2CPP runtime: managed code over real, zeroed unmanaged memory. The classes,
// fields and methods that it knows are declared in its own table below; a class, field, method or
// exception handle is a GCHandle of its description.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime
{
    public static unsafe partial class IL2CPP
    {
        // An object starts with its class handle and a monitor word.
        private static readonly int HeaderSize = 2 * IntPtr.Size;

        private static readonly Class[] Classes = new Class[]
        {
            new("mscorlib.dll", "System", "Object"),
            new("UnityEngine.CoreModule.dll", "UnityEngine", "Material"),
            new("UnityEngine.CoreModule.dll", "UnityEngine", "MaterialPropertyBlock"),
        }.Concat(CoreDll()).ToArray();

        /// <summary>
        /// A method's body gets the instance (zero for a static method) and the argument slots, and
        /// returns an object pointer: a value-type result it boxes as a new object.
        /// </summary>
        internal delegate IntPtr Body(IntPtr instance, void** args);

        internal abstract class Described
        {
            public readonly IntPtr Handle;

            protected Described() => Handle = GCHandle.ToIntPtr(GCHandle.Alloc(this));
        }

        internal sealed class Class : Described
        {
            public readonly string Assembly, Namespace, Name;
            public readonly Field[] Fields;
            public readonly Method[] Methods;
            public readonly Class[] Nested;
            public readonly int InstanceSize = HeaderSize;

            public Class(string assembly, string @namespace, string name, Field[] fields = null,
                Method[] methods = null, Class[] nested = null)
            {
                (Assembly, Namespace, Name) = (assembly, @namespace, name);
                Fields = fields ?? Array.Empty<Field>();
                Methods = methods ?? Array.Empty<Method>();
                Nested = nested ?? Array.Empty<Class>();

                foreach (var field in Fields.Where(field => !field.IsStatic))
                {
                    // Each instance field is aligned to its size, up to a pointer's.
                    var align = Math.Min(field.Size, IntPtr.Size);
                    field.Offset = (InstanceSize + align - 1) / align * align;
                    InstanceSize = field.Offset + field.Size;
                }
            }
        }

        internal sealed class Field : Described
        {
            public readonly string Name;
            public readonly int Size;
            public readonly bool IsReference, IsStatic;
            public readonly IntPtr StaticData;
            public int Offset;

            public Field(string name, int size, bool isReference = false, bool isStatic = false)
            {
                (Name, Size, IsReference, IsStatic) = (name, size, isReference, isStatic);
                if (isStatic) StaticData = (IntPtr)NativeMemory.AllocZeroed((nuint)size);
            }
        }

        internal sealed class Method : Described
        {
            public readonly int Token;
            public readonly bool IsStatic;
            public readonly Body Body;

            public Method(int token, bool isStatic, Body body) => (Token, IsStatic, Body) = (token, isStatic, body);
        }

        internal static T From<T>(IntPtr handle) where T : class =>
            handle == IntPtr.Zero ? null : (T)GCHandle.FromIntPtr(handle).Target;

        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) =>
            Classes.FirstOrDefault(c => c.Assembly == assemblyName && c.Namespace == namespaze && c.Name == className)
                ?.Handle ?? IntPtr.Zero;

        public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName) =>
            From<Class>(enclosingType)?.Nested.FirstOrDefault(c => c.Name == nestedTypeName)?.Handle ?? IntPtr.Zero;

        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) =>
            From<Class>(clazz)?.Fields.FirstOrDefault(f => f.Name == fieldName)?.Handle ?? IntPtr.Zero;

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) =>
            From<Class>(clazz)?.Methods.FirstOrDefault(m => m.Token == token)?.Handle ?? IntPtr.Zero;

        // The table's classes have no class constructor to run.
        public static void il2cpp_runtime_class_init(IntPtr klass)
        {
        }

        public static IntPtr il2cpp_object_new(IntPtr klass)
        {
            var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)From<Class>(klass).InstanceSize);
            *(IntPtr*)obj = klass;
            return obj;
        }

        public static uint il2cpp_field_get_offset(IntPtr field) => (uint)From<Field>(field).Offset;

        public static void il2cpp_field_static_get_value(IntPtr field, void* value)
        {
            var info = From<Field>(field);
            Buffer.MemoryCopy((void*)info.StaticData, value, info.Size, info.Size);
        }

        /// <summary>
        /// A reference field takes the object pointer itself as value, a value field a pointer to its
        /// bytes.
        /// </summary>
        public static void il2cpp_field_static_set_value(IntPtr field, void* value)
        {
            var info = From<Field>(field);
            if (info.IsReference) *(IntPtr*)info.StaticData = (IntPtr)value;
            else Buffer.MemoryCopy(value, (void*)info.StaticData, info.Size, info.Size);
        }

        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value) =>
            *(IntPtr*)targetAddress = value;

        /// <summary>
        /// Runs the method's body. What it throws, or a zero instance for an instance method, comes back
        /// as an exception pointer and a zero result, as the native runtime hands it back.
        /// </summary>
        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc)
        {
            var info = From<Method>(method);
            exc = IntPtr.Zero;
            try
            {
                if (!info.IsStatic && obj == IntPtr.Zero) throw new NullReferenceException();

                return info.Body(obj, param);
            }
            catch (Exception e)
            {
                exc = GCHandle.ToIntPtr(GCHandle.Alloc(e));
                return IntPtr.Zero;
            }
        }

        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) =>
            obj?.Pointer ?? throw new NullReferenceException();
    }
}
