// Stand-in for the game's base-library collections (Il2CppSystem.Collections.Generic): wrappers over
// native collections of the stand-in's native side, which hold each element as bytes (see
// NativeSide.Native.ElementOf). Only what src/, the example and the tests call is here.
using System;
using Il2CppInterop.Runtime.InteropTypes;
using NativeSide;
using NativeDictionary = System.Collections.Generic.Dictionary<byte[], byte[]>;
using NativeHashSet = System.Collections.Generic.HashSet<byte[]>;
using NativeList = System.Collections.Generic.List<byte[]>;

namespace Il2CppSystem.Collections.Generic
{
    public class IEnumerable<T>(IntPtr pointer) : Il2CppObjectBase(pointer);

    public class List<T> : Il2CppObjectBase
    {
        public List() : base(Native.New(new NativeList())) { }

        public List(IntPtr pointer) : base(pointer) { }

        private NativeList Items => Native.Get<NativeList>(Pointer);

        public int Count => Items.Count;

        public T this[int index] => Native.ValueOf<T>(Items[index]);

        public void Add(T item) => Items.Add(Native.ElementOf(item));
    }

    public class HashSet<T>(IntPtr pointer) : Il2CppObjectBase(pointer)
    {
        private NativeHashSet Items => Native.Get<NativeHashSet>(Pointer);

        public int Count => Items.Count;

        public bool Contains(T item) => Items.Contains(Native.ElementOf(item));
    }

    public class Dictionary<TKey, TValue>(IntPtr pointer) : Il2CppObjectBase(pointer)
    {
        private NativeDictionary Items => Native.Get<NativeDictionary>(Pointer);

        public int Count => Items.Count;

        public TValue this[TKey key] => Native.ValueOf<TValue>(Items[Native.ElementOf(key)]);
    }
}
