// Stand-in for Xamarin.Android's JavaList and JavaList<T>: a C# list over a java.util.List, whose items are
// read and written through JNI, so that what Java adds to it can be read back in C#.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime {

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList : Java.Lang.Object, IList {

		static IntPtr list_class, array_list_class, id_ctor, id_size, id_get, id_set, id_add, id_add_at, id_remove, id_clear, id_index_of;

		static IntPtr Method (ref IntPtr id, string name, string signature)
		{
			if (id == IntPtr.Zero)
				id = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/util/List", ref list_class), name, signature);
			return id;
		}

		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public JavaList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr cls = JNIEnv.FindClass ("java/util/ArrayList", ref array_list_class);
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (cls, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (cls, id_ctor), JniHandleOwnership.TransferLocalRef);
		}

		public JavaList (IEnumerable items) : this ()
		{
			foreach (object item in items)
				Add (item);
		}

		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : GetObject<JavaList> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList value)
		{
			if (value == null)
				return IntPtr.Zero;
			var list = value as JavaList ?? new JavaList (value);
			return JNIEnv.ToLocalJniHandle (list);
		}

		unsafe delegate IntPtr ListCall (IntPtr self, IntPtr method, JValue* args);

		/// <summary>
		/// Only strings and Java objects reach Java as values. Any other item, such as a boxed int,
		/// gives a null handle and goes into the Java list as null, whereas Xamarin.Android
		/// converts such values to Java objects.
		/// </summary>
		static IntPtr ToLocal (object item) => item is string s ? JNIEnv.NewString (s) : JNIEnv.ToLocalJniHandle (item as IJavaObject);

		unsafe IntPtr CallWithItem (IntPtr method, int index, object item, ListCall call)
		{
			IntPtr native = ToLocal (item);
			try {
				JValue* args = stackalloc JValue [2];
				args [0] = index < 0 ? new JValue (native) : new JValue (index);
				args [1] = new JValue (native);
				return call (Handle, method, args);
			} finally {
				JNIEnv.DeleteLocalRef (native);
			}
		}

		unsafe IntPtr CallObject (IntPtr method, int index, object item) => CallWithItem (method, index, item, (h, m, a) => JNIEnv.CallObjectMethod (h, m, a));

		protected T Get<T> (int index) where T : class, IJavaObject
		{
			if (index < 0 || index >= Count)
				throw new ArgumentOutOfRangeException (nameof (index));
			return GetObject<T> (CallObject (Method (ref id_get, "get", "(I)Ljava/lang/Object;"), index, null), JniHandleOwnership.TransferLocalRef);
		}

		protected void Set (int index, object value) => JNIEnv.DeleteLocalRef (CallObject (Method (ref id_set, "set", "(ILjava/lang/Object;)Ljava/lang/Object;"), index, value));

		public object this [int index] {
			get => Get<Java.Lang.Object> (index);
			set => Set (index, value);
		}

		public int Count => JNIEnv.CallIntMethod (Handle, Method (ref id_size, "size", "()I"));

		public unsafe int Add (object item)
		{
			CallWithItem (Method (ref id_add, "add", "(Ljava/lang/Object;)Z"), -1, item, (h, m, a) => (IntPtr) (JNIEnv.CallBooleanMethod (h, m, a) ? 1 : 0));
			return Count - 1;
		}

		public unsafe void Insert (int index, object item)
			=> CallWithItem (Method (ref id_add_at, "add", "(ILjava/lang/Object;)V"), index, item, (h, m, a) => { JNIEnv.CallVoidMethod (h, m, a); return IntPtr.Zero; });

		public void RemoveAt (int index) => JNIEnv.DeleteLocalRef (CallObject (Method (ref id_remove, "remove", "(I)Ljava/lang/Object;"), index, null));

		public void Clear () => JNIEnv.CallVoidMethod (Handle, Method (ref id_clear, "clear", "()V"));

		public unsafe int IndexOf (object item)
			=> (int) CallWithItem (Method (ref id_index_of, "indexOf", "(Ljava/lang/Object;)I"), -1, item, (h, m, a) => (IntPtr) JNIEnv.CallIntMethod (h, m, a));

		public bool Contains (object item) => IndexOf (item) >= 0;

		public void Remove (object item)
		{
			int index = IndexOf (item);
			if (index >= 0)
				RemoveAt (index);
		}

		public void CopyTo (Array array, int index)
		{
			for (int i = 0; i < Count; i++)
				array.SetValue (this [i], index + i);
		}

		public IEnumerator GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}

		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;
	}

	public class JavaList<T> : JavaList, IList<T> where T : class, IJavaObject {

		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public JavaList () {}

		public JavaList (IEnumerable<T> items) : base (items) {}

		public static IntPtr ToLocalJniHandle (IList<T> value)
		{
			if (value == null)
				return IntPtr.Zero;
			return JNIEnv.ToLocalJniHandle (value as JavaList<T> ?? new JavaList<T> (value));
		}

		public new T this [int index] {
			get => Get<T> (index);
			set => Set (index, value);
		}

		public void Add (T item) => base.Add (item);
		public bool Contains (T item) => base.Contains (item);
		public int IndexOf (T item) => base.IndexOf (item);
		public void Insert (int index, T item) => base.Insert (index, item);

		public bool Remove (T item)
		{
			int index = IndexOf (item);
			if (index >= 0)
				RemoveAt (index);
			return index >= 0;
		}

		public void CopyTo (T[] array, int arrayIndex)
		{
			for (int i = 0; i < Count; i++)
				array [arrayIndex + i] = this [i];
		}

		public new IEnumerator<T> GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}
	}
}
