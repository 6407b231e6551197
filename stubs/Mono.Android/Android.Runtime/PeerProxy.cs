// Part of the Mono.Android stand-in: calls from Java into C#. A C# class deriving from Java.Lang.Object and
// implementing bound Java interfaces gets as Java peer a java.lang.reflect.Proxy of those interfaces
// (stubs/java/mono/android/PeerProxy.java). Each call on it comes back through the native method registered here
// and is dispatched as Xamarin.Android dispatches it: the interface method's [Register (name, signature, connector)]
// names a static Get...Handler, whose marshal delegate is invoked with (jnienv, proxy, arguments).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	static unsafe class PeerProxy {

		static IntPtr proxy_class, class_class, runtime_exception_class;

		internal static void Register ()
		{
			JNIEnv.RegisterNative (JNIEnv.FindClass ("mono/android/PeerProxy", ref proxy_class), "call",
					"(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)Ljava/lang/Object;",
					(IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) &Call);
		}

		// A local ref to a new proxy of the bound interfaces that the type implements; zero when it implements none.
		internal static IntPtr Create (Type type)
		{
			// Xamarin.Android gives such a C# type a generated Java class that extends its bound
			// Java superclass. Here the peer is a proxy, so it carries only the interfaces, and
			// Java code sees neither a subclass of the base Java class nor a class named after the
			// C# type.
			var names = type.GetInterfaces ()
				.Select (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name)
				.Where (name => name != null)
				.ToArray ();
			if (names.Length == 0)
				return IntPtr.Zero;
			IntPtr interfaces = JNIEnv.NewObjectArray (names.Length, JNIEnv.FindClass ("java/lang/Class", ref class_class));
			for (int i = 0; i < names.Length; i++) {
				IntPtr cls = JNIEnv.FindClass (names [i]);
				JNIEnv.SetObjectArrayElement (interfaces, i, cls);
				JNIEnv.DeleteGlobalRef (cls);
			}
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (interfaces);
			IntPtr create = JNIEnv.GetStaticMethodID (proxy_class, "create", "([Ljava/lang/Class;)Ljava/lang/Object;");
			IntPtr proxy = JNIEnv.CallStaticObjectMethod (proxy_class, create, args);
			JNIEnv.DeleteLocalRef (interfaces);
			return proxy;
		}

		[UnmanagedCallersOnly]
		static IntPtr Call (IntPtr jnienv, IntPtr cls, IntPtr proxy, IntPtr name, IntPtr signature, IntPtr args)
		{
			try {
				return Dispatch (jnienv, proxy, JNIEnv.GetString (name, JniHandleOwnership.DoNotTransfer),
						JNIEnv.GetString (signature, JniHandleOwnership.DoNotTransfer), args);
			} catch (Exception e) {
				JNIEnv.ThrowNew (JNIEnv.FindClass ("java/lang/RuntimeException", ref runtime_exception_class), e.ToString ());
				return IntPtr.Zero;
			}
		}

		static IntPtr Dispatch (IntPtr jnienv, IntPtr proxy, string name, string signature, IntPtr args)
		{
			var peer = Java.Lang.Object.GetObject<IJavaObject> (proxy, JniHandleOwnership.DoNotTransfer);
			var register = peer.GetType ().GetInterfaces ()
				.SelectMany (i => i.GetMethods ())
				.Select (m => m.GetCustomAttribute<RegisterAttribute> (false))
				.FirstOrDefault (r => r != null && r.Name == name && r.Signature == signature)
				?? throw new MissingMethodException (peer.GetType ().FullName, name + signature);
			string[] connector = register.Connector.Split (':', 2);
			Type handlerType = Type.GetType (connector [1], throwOnError: true);
			var handler = (Delegate) handlerType.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);

			var values = new List<object> { jnienv, proxy };
			var locals = new List<IntPtr> ();
			int index = 0;
			for (int i = 1; signature [i] != ')'; i++) {
				IntPtr arg = JNIEnv.GetObjectArrayElement (args, index++);
				locals.Add (arg);
				char type = signature [i];
				if (type == 'L' || type == '[') {
					while (signature [i] == '[')
						i++;
					if (signature [i] == 'L')
						i = signature.IndexOf (';', i);
					values.Add (arg);
				} else
					values.Add (Unbox (type, arg));
			}
			try {
				object result = handler.DynamicInvoke (values.ToArray ());
				return result is IntPtr handle ? handle : IntPtr.Zero;
			} catch (TargetInvocationException e) {
				throw e.InnerException;
			} finally {
				foreach (IntPtr local in locals)
					JNIEnv.DeleteLocalRef (local);
			}
		}

		static readonly Dictionary<char, (string cls, string method, string sig)> boxes = new Dictionary<char, (string, string, string)> {
			{ 'I', ("java/lang/Integer", "intValue", "()I") },
			{ 'Z', ("java/lang/Boolean", "booleanValue", "()Z") },
			{ 'F', ("java/lang/Float", "floatValue", "()F") },
		};
		static readonly Dictionary<char, IntPtr> unbox_methods = new Dictionary<char, IntPtr> ();

		/// <summary>
		/// Only int, boolean and float arguments are unboxed here, and any other primitive in a
		/// signature throws NotSupportedException. Xamarin.Android's generated Java callable
		/// wrappers pass every JNI primitive type through to the marshal method.
		/// </summary>
		static object Unbox (char type, IntPtr boxed)
		{
			if (!boxes.TryGetValue (type, out var box))
				throw new NotSupportedException ("JNI type " + type);
			IntPtr method;
			lock (unbox_methods) {
				if (!unbox_methods.TryGetValue (type, out method)) {
					IntPtr cls = JNIEnv.FindClass (box.cls);
					unbox_methods [type] = method = JNIEnv.GetMethodID (cls, box.method, box.sig);
					JNIEnv.DeleteGlobalRef (cls);
				}
			}
			return type switch {
				'I' => JNIEnv.CallIntMethod (boxed, method),
				'Z' => JNIEnv.CallBooleanMethod (boxed, method),
				_ => (object) JNIEnv.CallFloatMethod (boxed, method),
			};
		}
	}
}
