// Stand-in for Xamarin.Android's Java.Lang.Object: a C# peer holding a global reference to a Java object.
// GetObject<T> hands back the live peer of a Java object, else builds the C# class registered for its Java class
// (or nearest registered superclass), else, for an interface, the Invoker that the interface's [Register] names.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject {

		static IntPtr java_class_handle;
		IntPtr handle;

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object", ref java_class_handle);

		protected virtual Type ThresholdType => typeof (Object);

		public Object () : this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A type that implements bound interfaces gets a java.lang.reflect.Proxy as its peer.
			// In Xamarin.Android it would instead get an instance of a Java class generated for
			// the C# type.
			IntPtr proxy = PeerProxy.Create (GetType ());
			SetHandle (proxy != IntPtr.Zero ? proxy : JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			handle = JNIEnv.NewGlobalRef (value);
			JNIEnv.Release (value, transfer);
			Peers.Add (this);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			try {
				return (T) (Peers.Find (handle, typeof (T)) ?? Create (handle, typeof (T)));
			} finally {
				JNIEnv.Release (handle, transfer);
			}
		}

		static IJavaObject Create (IntPtr handle, Type type)
		{
			var args = new object [] { handle, JniHandleOwnership.DoNotTransfer };
			const BindingFlags ctor = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			IntPtr cls = JNIEnv.GetObjectClass (handle);
			while (cls != IntPtr.Zero) {
				Type bound = Java.Interop.TypeManager.GetJavaToManagedType (JNIEnv.GetClassName (cls));
				if (bound != null && !bound.IsAbstract && type.IsAssignableFrom (bound)) {
					JNIEnv.DeleteLocalRef (cls);
					return (IJavaObject) Activator.CreateInstance (bound, ctor, null, args, null);
				}
				IntPtr super = JNIEnv.GetSuperclass (cls);
				JNIEnv.DeleteLocalRef (cls);
				cls = super;
			}
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			Type invoker = type.IsInterface && register?.Connector != null ? type.Assembly.GetType (register.Connector) : null;
			if (invoker == null)
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type '{type}'.");
			try {
				return (IJavaObject) Activator.CreateInstance (invoker, ctor, null, args, null);
			} catch (TargetInvocationException e) {
				throw e.InnerException;
			}
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			Peers.Remove (this);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}

		// The live C# peers, by Java identity hash. A peer of a C# class that is not itself bound (a user's
		// subclass or listener) is held strongly, as Java may still call it; bound wrappers are held weakly.
		static class Peers {

			static readonly Dictionary<int, List<WeakReference<IJavaObject>>> peers = new Dictionary<int, List<WeakReference<IJavaObject>>> ();
			/// <summary>
			/// Peers in this set stay reachable until Dispose. Xamarin.Android lets the .NET and
			/// Java collectors cooperate, so an unused user peer can be collected without Dispose.
			/// </summary>
			static readonly HashSet<IJavaObject> user_peers = new HashSet<IJavaObject> ();
			static IntPtr system_class, id_identityHashCode;

			static unsafe int IdentityHash (IntPtr handle)
			{
				if (id_identityHashCode == IntPtr.Zero)
					id_identityHashCode = JNIEnv.GetStaticMethodID (JNIEnv.FindClass ("java/lang/System", ref system_class), "identityHashCode", "(Ljava/lang/Object;)I");
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (handle);
				return JNIEnv.CallStaticIntMethod (system_class, id_identityHashCode, args);
			}

			public static void Add (IJavaObject peer)
			{
				int hash = IdentityHash (peer.Handle);
				lock (peers) {
					if (!peers.TryGetValue (hash, out var list))
						peers [hash] = list = new List<WeakReference<IJavaObject>> ();
					list.Add (new WeakReference<IJavaObject> (peer));
					if (!peer.GetType ().IsDefined (typeof (RegisterAttribute), false))
						user_peers.Add (peer);
				}
			}

			public static void Remove (IJavaObject peer)
			{
				int hash = IdentityHash (peer.Handle);
				lock (peers) {
					user_peers.Remove (peer);
					if (peers.TryGetValue (hash, out var list))
						list.RemoveAll (w => !w.TryGetTarget (out var p) || p == peer);
				}
			}

			public static IJavaObject Find (IntPtr handle, Type type)
			{
				int hash = IdentityHash (handle);
				lock (peers) {
					if (!peers.TryGetValue (hash, out var list))
						return null;
					list.RemoveAll (w => !w.TryGetTarget (out _));
					foreach (var w in list)
						if (w.TryGetTarget (out var peer) && type.IsInstanceOfType (peer) && JNIEnv.IsSameObject (peer.Handle, handle))
							return peer;
				}
				return null;
			}
		}
	}
}
