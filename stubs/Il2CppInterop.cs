// Stand-in for Il2CppInterop, which no registry here serves: its attributes, the base of every proxy,
// struct arrays, the object pool, the class pointer store and the native exception. Only the members
// that Core calls.
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Common.Attributes
{
    public class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd;
        public long MetadataInitTokenRva, MetadataInitFlagRva;
    }

    public class CallerCountAttribute : Attribute
    {
        public readonly int Count;

        public CallerCountAttribute(int count) => Count = count;
    }

    public class OriginalNameAttribute : Attribute
    {
        public readonly string AssemblyName, Namespace, Name;

        public OriginalNameAttribute(string assemblyName, string @namespace, string name) =>
            (AssemblyName, Namespace, Name) = (assemblyName, @namespace, name);
    }

    public class ObfuscatedNameAttribute : Attribute
    {
        public readonly string ObfuscatedName;

        public ObfuscatedNameAttribute(string obfuscatedName) => ObfuscatedName = obfuscatedName;
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    /// <summary>
    /// A managed wrapper over a native object; a new one becomes the pool's wrapper for its pointer.
    /// </summary>
    public class Il2CppObjectBase
    {
        public IntPtr Pointer { get; }

        public Il2CppObjectBase(IntPtr pointer)
        {
            Pointer = pointer;
            Runtime.Il2CppObjectPool.Register(this);
        }

        public T Cast<T>() where T : Il2CppObjectBase =>
            this as T ?? throw new InvalidCastException($"{GetType()} is not a {typeof(T)}");
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    public class Il2CppStructArray<T> : Il2CppObjectBase
    {
        public Il2CppStructArray(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace Il2CppInterop.Runtime.Runtime
{
    public static class Il2CppObjectPool
    {
        private static readonly ConcurrentDictionary<IntPtr, Il2CppObjectBase> Wrappers = new();

        internal static void Register(Il2CppObjectBase wrapper)
        {
            if (wrapper.Pointer != IntPtr.Zero) Wrappers[wrapper.Pointer] = wrapper;
        }

        /// <summary>
        /// The wrapper that stands for the pointer where it is a T, so that an object read back from a
        /// native field is the one that was stored; else a new T over the pointer.
        /// </summary>
        public static T Get<T>(IntPtr pointer) where T : Il2CppObjectBase =>
            Wrappers.TryGetValue(pointer, out var wrapper) && wrapper is T known
                ? known
                : (T)Activator.CreateInstance(typeof(T), pointer);
    }
}

namespace Il2CppInterop.Runtime
{
    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        // T's static constructor is the one that stores its class pointer here.
        static Il2CppClassPointerStore() => RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
    }

    public class Il2CppException : Exception
    {
        public Il2CppException(IntPtr exception) : base(IL2CPP.From<Exception>(exception).Message)
        {
        }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero) throw new Il2CppException(returnedException);
        }
    }
}
