// Android platform stand-in: Xamarin.Android's Android.Runtime.JavaList<T>, JavaArray<T> and JavaDictionary<K,V>:
// managed views of java.util.List, Java arrays and java.util.Map held by the Java VM stand-in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
    [Register("java/util/ArrayList", DoNotGenerateAcw = true)]
    public class JavaList<T> : Java.Lang.Object, IList<T>
    {
        readonly IList list;

        public JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
            list = (IList)JavaVm.Deref(Handle);
        }

        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return handle == IntPtr.Zero ? null : new JavaList<T>(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(IList<T> items)
        {
            if (items == null)
                return IntPtr.Zero;
            if (items is IJavaObject peer)
                return JNIEnv.ToLocalJniHandle(peer);
            return JavaVm.NewRef(items.Select(item => JavaVm.ToJava(item)).ToList());
        }

        public T this[int index]
        {
            get => (T)JavaVm.ToManaged(list[index], typeof(T));
            set => list[index] = JavaVm.ToJava(value);
        }

        public int Count => list.Count;
        public bool IsReadOnly => false;
        public void Add(T item) => list.Add(JavaVm.ToJava(item));
        public void Clear() => list.Clear();
        public bool Contains(T item) => IndexOf(item) >= 0;
        public int IndexOf(T item) => list.IndexOf(JavaVm.ToJava(item));
        public void Insert(int index, T item) => list.Insert(index, JavaVm.ToJava(item));
        public bool Remove(T item)
        {
            int index = IndexOf(item);
            if (index >= 0)
                list.RemoveAt(index);
            return index >= 0;
        }
        public void RemoveAt(int index) => list.RemoveAt(index);
        public void CopyTo(T[] array, int arrayIndex)
        {
            for (int i = 0; i < Count; i++)
                array[arrayIndex + i] = this[i];
        }
        public IEnumerator<T> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return this[i];
        }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public static class JavaArray<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            return (T[])JNIEnv.GetArray(handle, transfer, typeof(T));
        }
    }

    /// <summary>
    /// Only the static conversion is here; in Xamarin.Android, JavaDictionary&lt;K,V&gt; is also an
    /// instance class wrapping a java.util.Map.
    /// </summary>
    public static class JavaDictionary<K, V>
    {
        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary)
        {
            if (dictionary == null)
                return IntPtr.Zero;
            var map = new Dictionary<object, object>();
            foreach (var entry in dictionary)
                map[JavaVm.ToJava(entry.Key)] = JavaVm.ToJava(entry.Value);
            return JavaVm.NewRef(map);
        }
    }
}
