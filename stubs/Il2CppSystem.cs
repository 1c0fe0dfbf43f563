// Stand-in for Il2CppSystem, the game's mscorlib as interop types: native objects from the stand-in
// runtime, with collections and Random handing on to .NET's own.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        static Object()
        {
            Il2CppClassPointerStore<Object>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Object");
        }

        /// <summary>
        /// A new native System.Object, whose wrapper this becomes.
        /// </summary>
        public Object() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Object>.NativeClassPtr))
        {
        }

        public Object(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class ValueType : Object
    {
        public ValueType(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Attribute : Object
    {
        public Attribute(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Random : Object
    {
        private readonly System.Random random = new();

        public int Next(int maxValue) => random.Next(maxValue);
    }
}

namespace Il2CppSystem.Collections.Generic
{
    // The interfaces are classes, as interop types are; a List<T> is each of them through Cast<T>().
    public abstract class IEnumerable<T> : Object, System.Collections.Generic.IEnumerable<T>
    {
        public abstract System.Collections.Generic.IEnumerator<T> GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public abstract class ICollection<T> : IEnumerable<T>
    {
        public abstract int Count { get; }

        public abstract bool Contains(T item);

        public abstract void Add(T item);
    }

    public abstract class IList<T> : ICollection<T>
    {
        public abstract T this[int index] { get; set; }
    }

    /// <summary>
    /// A new List is backed by a bare native System.Object from Object's parameterless constructor
    /// and keeps its items in a .NET list, whereas the real Il2CppSystem list is a native List
    /// instance holding them.
    /// </summary>
    public class List<T> : IList<T>
    {
        private readonly System.Collections.Generic.List<T> items = new();

        public List()
        {
        }

        public List(IEnumerable<T> collection) => items.AddRange(collection);

        public override int Count => items.Count;

        public override T this[int index]
        {
            get => items[index];
            set => items[index] = value;
        }

        public override bool Contains(T item) => items.Contains(item);

        public override void Add(T item) => items.Add(item);

        public bool Remove(T item) => items.Remove(item);

        public void RemoveAt(int index) => items.RemoveAt(index);

        public override System.Collections.Generic.IEnumerator<T> GetEnumerator() => items.GetEnumerator();
    }

    /// <summary>
    /// A Dictionary is likewise a bare native System.Object with .NET storage.
    /// </summary>
    public class Dictionary<TKey, TValue> : Object
    {
        private readonly System.Collections.Generic.Dictionary<TKey, TValue> entries = new();

        public void Add(TKey key, TValue value) => entries.Add(key, value);

        public System.Collections.Generic.IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            foreach (var entry in entries) yield return new KeyValuePair<TKey, TValue>(entry.Key, entry.Value);
        }
    }

    public readonly struct KeyValuePair<TKey, TValue>
    {
        public TKey Key { get; }
        public TValue Value { get; }

        public KeyValuePair(TKey key, TValue value) => (Key, Value) = (key, value);
    }
}
