// Stand-in for the Android host: managed views of Java collections. A Java list, collection or map is a
// .NET collection in the object table; these wrappers read and write through it, converting each
// element between its Java object and its managed peer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime {
	public class JavaList : IList {
		readonly IntPtr handle;

		JavaList (IntPtr handle)
		{
			this.handle = handle;
		}

		IList Items => (IList) JavaVM.ToObject (handle)!;

		/// <summary>
		/// The transfer argument is ignored in this stub, whereas Xamarin.Android's JavaList
		/// releases or keeps the incoming JNI reference as transfer says; the generic wrappers and
		/// JavaDictionary below ignore it the same way.
		/// </summary>
		public static IList? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaList (handle);

		/// <summary>
		/// For a wrapper, this stub returns the wrapper's own handle without making a new
		/// reference, while Xamarin.Android returns a new local reference that the caller must
		/// release.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IList? items) => items is JavaList list ? list.handle : NewList (items);

		internal static IntPtr NewList (IEnumerable? items)
			=> items == null ? IntPtr.Zero : JavaVM.ToHandle (items.Cast<object?> ().Select (JavaVM.ToJavaObject).ToList ());

		public object? this [int index] {
			get => JavaVM.FromJava (Items [index], typeof (object));
			set => Items [index] = JavaVM.ToJavaObject (value);
		}

		public bool IsFixedSize => Items.IsFixedSize;
		public bool IsReadOnly => Items.IsReadOnly;
		public int Count => Items.Count;
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public int Add (object? value) => Items.Add (JavaVM.ToJavaObject (value));
		public void Clear () => Items.Clear ();
		public bool Contains (object? value) => Items.Contains (JavaVM.ToJavaObject (value));
		public int IndexOf (object? value) => Items.IndexOf (JavaVM.ToJavaObject (value));
		public void Insert (int index, object? value) => Items.Insert (index, JavaVM.ToJavaObject (value));
		public void Remove (object? value) => Items.Remove (JavaVM.ToJavaObject (value));
		public void RemoveAt (int index) => Items.RemoveAt (index);
		public void CopyTo (Array array, int index) => this.Cast<object?> ().ToArray ().CopyTo (array, index);
		public IEnumerator GetEnumerator () => Items.Cast<object?> ().Select (i => JavaVM.FromJava (i, typeof (object))).GetEnumerator ();
	}

	public class JavaCollection<T> : ICollection<T> {
		readonly IntPtr handle;

		JavaCollection (IntPtr handle)
		{
			this.handle = handle;
		}

		IEnumerable Items => (IEnumerable) JavaVM.ToObject (handle)!;
		IList List => Items as IList ?? throw new NotSupportedException ("The Java collection cannot be changed.");

		public static ICollection<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new JavaCollection<T> (handle);

		public static IntPtr ToLocalJniHandle (ICollection<T>? items) => items is JavaCollection<T> c ? c.handle : JavaList.NewList (items);

		public int Count => Items.Cast<object?> ().Count ();
		public bool IsReadOnly => Items is not IList;
		public void Add (T item) => List.Add (JavaVM.ToJavaObject (item));
		public void Clear () => List.Clear ();
		public bool Contains (T item) => this.Contains<T> (item, EqualityComparer<T>.Default);
		public void CopyTo (T [] array, int arrayIndex) => this.ToList ().CopyTo (array, arrayIndex);
		public bool Remove (T item)
		{
			int index = List.IndexOf (JavaVM.ToJavaObject (item));
			if (index >= 0)
				List.RemoveAt (index);
			return index >= 0;
		}
		public IEnumerator<T> GetEnumerator () => Items.Cast<object?> ().Select (i => (T) JavaVM.FromJava (i, typeof (T))!).GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	public class JavaList<T> : IList<T> {
		readonly IntPtr handle;

		JavaList (IntPtr handle)
		{
			this.handle = handle;
		}

		IList Items => (IList) JavaVM.ToObject (handle)!;

		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaList<T> (handle);

		public static IntPtr ToLocalJniHandle (IList<T>? items) => items is JavaList<T> list ? list.handle : JavaList.NewList (items);

		public T this [int index] {
			get => (T) JavaVM.FromJava (Items [index], typeof (T))!;
			set => Items [index] = JavaVM.ToJavaObject (value);
		}

		public int Count => Items.Count;
		public bool IsReadOnly => Items.IsReadOnly;
		public void Add (T item) => Items.Add (JavaVM.ToJavaObject (item));
		public void Clear () => Items.Clear ();
		public bool Contains (T item) => Items.Contains (JavaVM.ToJavaObject (item));
		public void CopyTo (T [] array, int arrayIndex) => this.ToList ().CopyTo (array, arrayIndex);
		public int IndexOf (T item) => Items.IndexOf (JavaVM.ToJavaObject (item));
		public void Insert (int index, T item) => Items.Insert (index, JavaVM.ToJavaObject (item));
		public bool Remove (T item)
		{
			int index = IndexOf (item);
			if (index >= 0)
				Items.RemoveAt (index);
			return index >= 0;
		}
		public void RemoveAt (int index) => Items.RemoveAt (index);
		public IEnumerator<T> GetEnumerator () => Items.Cast<object?> ().Select (i => (T) JavaVM.FromJava (i, typeof (T))!).GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	public class JavaDictionary<K, V> : IDictionary<K, V> where K : notnull {
		readonly IntPtr handle;

		JavaDictionary (IntPtr handle)
		{
			this.handle = handle;
		}

		IDictionary Items => (IDictionary) JavaVM.ToObject (handle)!;

		public static IDictionary<K, V>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new JavaDictionary<K, V> (handle);

		public static IntPtr ToLocalJniHandle (IDictionary<K, V>? items)
		{
			if (items is JavaDictionary<K, V> map)
				return map.handle;
			if (items == null)
				return IntPtr.Zero;
			var copy = new Dictionary<object, object?> ();
			foreach (var pair in items)
				copy [JavaVM.ToJavaObject (pair.Key)!] = JavaVM.ToJavaObject (pair.Value);
			return JavaVM.ToHandle (copy);
		}

		static K Key (object? key) => (K) JavaVM.FromJava (key, typeof (K))!;
		static V Value (object? value) => (V) JavaVM.FromJava (value, typeof (V))!;

		public V this [K key] {
			get => TryGetValue (key, out var value) ? value : throw new KeyNotFoundException (key.ToString ());
			set => Items [JavaVM.ToJavaObject (key)!] = JavaVM.ToJavaObject (value);
		}

		public ICollection<K> Keys => Items.Keys.Cast<object?> ().Select (Key).ToList ();
		public ICollection<V> Values => Items.Values.Cast<object?> ().Select (Value).ToList ();
		public int Count => Items.Count;
		public bool IsReadOnly => Items.IsReadOnly;
		public void Add (K key, V value) => Items.Add (JavaVM.ToJavaObject (key)!, JavaVM.ToJavaObject (value));
		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public void Clear () => Items.Clear ();
		public bool Contains (KeyValuePair<K, V> item) => TryGetValue (item.Key, out var value) && Equals (value, item.Value);
		public bool ContainsKey (K key) => Items.Contains (JavaVM.ToJavaObject (key)!);
		public void CopyTo (KeyValuePair<K, V> [] array, int arrayIndex) => this.ToList ().CopyTo (array, arrayIndex);
		public bool Remove (K key)
		{
			bool found = ContainsKey (key);
			Items.Remove (JavaVM.ToJavaObject (key)!);
			return found;
		}
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);
		public bool TryGetValue (K key, out V value)
		{
			bool found = ContainsKey (key);
			value = found ? Value (Items [JavaVM.ToJavaObject (key)!]) : default!;
			return found;
		}
		public IEnumerator<KeyValuePair<K, V>> GetEnumerator ()
		{
			foreach (DictionaryEntry pair in Items)
				yield return new KeyValuePair<K, V> (Key (pair.Key), Value (pair.Value));
		}
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}
}
