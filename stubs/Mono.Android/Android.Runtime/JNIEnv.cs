// Stand-in for Xamarin.Android's Android.Runtime.JNIEnv. There is no Android runtime here: this class loads the
// machine's JVM (libjvm.so) into the process with the JNI invocation API and runs the binding's JNI calls on it.
// The class path is Mono.Android.jar, built from stubs/java and copied beside Mono.Android.dll.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	public static unsafe class JNIEnv {

		const int JNI_VERSION_1_8 = 0x00010008;

		static readonly object start_lock = new object ();
		static IntPtr jvm;
		[ThreadStatic] static IntPtr env;

		internal static IntPtr Handle {
			get {
				if (env == IntPtr.Zero)
					env = Attach ();
				return env;
			}
		}

		static IntPtr Fn (int index) => (*(IntPtr**) Handle) [index];

		static IntPtr Attach ()
		{
			IntPtr e;
			lock (start_lock) {
				if (jvm == IntPtr.Zero)
					return Start ();
			}
			IntPtr* vm = *(IntPtr**) jvm;
			if (((delegate* unmanaged<IntPtr, IntPtr*, int, int>) vm [6]) (jvm, &e, JNI_VERSION_1_8) != 0 &&
					((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) vm [7]) (jvm, &e, IntPtr.Zero) != 0)
				throw new InvalidOperationException ("AttachCurrentThread failed");
			return e;
		}

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMOption {
			public IntPtr optionString;
			public IntPtr extraInfo;
		}

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMInitArgs {
			public int version;
			public int nOptions;
			public JavaVMOption* options;
			public byte ignoreUnrecognized;
		}

		static IntPtr Start ()
		{
			string jar = Path.Combine (Path.GetDirectoryName (typeof (JNIEnv).Assembly.Location), "Mono.Android.jar");
			string[] args = { "-Djava.class.path=" + jar, "-Djava.awt.headless=true" };
			var options = stackalloc JavaVMOption [args.Length];
			for (int i = 0; i < args.Length; i++)
				options [i] = new JavaVMOption { optionString = Marshal.StringToCoTaskMemUTF8 (args [i]) };
			var init = new JavaVMInitArgs { version = JNI_VERSION_1_8, nOptions = args.Length, options = options };
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>)
				NativeLibrary.GetExport (NativeLibrary.Load (FindLibJvm ()), "JNI_CreateJavaVM");
			IntPtr vm, e;
			int rc = create (&vm, &e, &init);
			if (rc != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed: " + rc);
			jvm = vm;
			env = e;
			PeerProxy.Register ();
			return e;
		}

		static string FindLibJvm ()
		{
			string home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				foreach (string dir in (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (Path.PathSeparator)) {
					var java = new FileInfo (Path.Combine (dir, "java"));
					if (!java.Exists)
						continue;
					string bin = Path.GetDirectoryName (java.ResolveLinkTarget (true)?.FullName ?? java.FullName);
					home = Path.GetDirectoryName (bin);
					break;
				}
			}
			if (string.IsNullOrEmpty (home))
				throw new InvalidOperationException ("No JVM: set JAVA_HOME or put java on PATH");
			return Path.Combine (home, "lib", "server", "libjvm.so");
		}

		static IntPtr Utf8 (string s) => Marshal.StringToCoTaskMemUTF8 (s);

		/// <summary>
		/// Clears the pending Java exception and throws a plain Java.Lang.Throwable that carries
		/// only the Java class name and message. The Java throwable's reference is deleted first,
		/// so the managed exception is tied to no Java object. Xamarin.Android instead throws the
		/// bound managed type that wraps the actual Java throwable.
		/// </summary>
		internal static void CheckException ()
		{
			IntPtr e = Handle;
			if (((delegate* unmanaged<IntPtr, byte>) Fn (228)) (e) == 0)
				return;
			IntPtr t = ((delegate* unmanaged<IntPtr, IntPtr>) Fn (15)) (e);
			((delegate* unmanaged<IntPtr, void>) Fn (17)) (e);
			string cls = GetClassNameFromInstance (t);
			IntPtr getMessage = GetMethodID (FindClass ("java/lang/Throwable", ref throwable_class), "getMessage", "()Ljava/lang/String;");
			string message = GetString (CallObjectMethod (t, getMessage), JniHandleOwnership.TransferLocalRef);
			DeleteLocalRef (t);
			throw new Java.Lang.Throwable (cls, message);
		}
		static IntPtr throwable_class;

		static T Checked<T> (T value)
		{
			CheckException ();
			return value;
		}

		public static IntPtr FindClass (string classname)
		{
			IntPtr name = Utf8 (classname.Replace ('.', '/'));
			try {
				IntPtr local = Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (6)) (Handle, name));
				IntPtr global = NewGlobalRef (local);
				DeleteLocalRef (local);
				return global;
			} finally {
				Marshal.FreeCoTaskMem (name);
			}
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		static IntPtr MemberID (int index, IntPtr kls, string name, string signature)
		{
			IntPtr n = Utf8 (name), s = Utf8 (signature);
			try {
				return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) Fn (index)) (Handle, kls, n, s));
			} finally {
				Marshal.FreeCoTaskMem (n);
				Marshal.FreeCoTaskMem (s);
			}
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => MemberID (33, kls, name, signature);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => MemberID (113, kls, name, signature);
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => MemberID (94, kls, name, signature);

		static IntPtr CallObject (int index, IntPtr target, IntPtr kls, IntPtr method, JValue* args) => Checked (kls == IntPtr.Zero
				? ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (index)) (Handle, target, method, args)
				: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (index)) (Handle, target, kls, method, args));
		static bool CallBoolean (int index, IntPtr target, IntPtr kls, IntPtr method, JValue* args) => Checked (kls == IntPtr.Zero
				? ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn (index)) (Handle, target, method, args)
				: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn (index)) (Handle, target, kls, method, args)) != 0;
		static int CallInt (int index, IntPtr target, IntPtr kls, IntPtr method, JValue* args) => Checked (kls == IntPtr.Zero
				? ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Fn (index)) (Handle, target, method, args)
				: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, int>) Fn (index)) (Handle, target, kls, method, args));
		static float CallFloat (int index, IntPtr target, IntPtr kls, IntPtr method, JValue* args) => Checked (kls == IntPtr.Zero
				? ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, float>) Fn (index)) (Handle, target, method, args)
				: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, float>) Fn (index)) (Handle, target, kls, method, args));
		static double CallDouble (int index, IntPtr target, IntPtr kls, IntPtr method, JValue* args) => Checked (kls == IntPtr.Zero
				? ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, double>) Fn (index)) (Handle, target, method, args)
				: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, double>) Fn (index)) (Handle, target, kls, method, args));
		static void CallVoid (int index, IntPtr target, IntPtr kls, IntPtr method, JValue* args)
		{
			if (kls == IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Fn (index)) (Handle, target, method, args);
			else
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) Fn (index)) (Handle, target, kls, method, args);
			CheckException ();
		}

		/// <summary>
		/// Calls here return only objects, booleans, ints, floats, doubles or nothing.
		/// Xamarin.Android's JNIEnv also has byte, char, short and long variants of each call.
		/// </summary>
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => CallObject (36, jobject, IntPtr.Zero, jmethod, null);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => CallObject (36, jobject, IntPtr.Zero, jmethod, parms);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallObject (66, jobject, jclass, jmethod, null);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallObject (66, jobject, jclass, jmethod, parms);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => CallObject (116, jclass, IntPtr.Zero, jmethod, null);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => CallObject (116, jclass, IntPtr.Zero, jmethod, parms);

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => CallBoolean (39, jobject, IntPtr.Zero, jmethod, null);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => CallBoolean (39, jobject, IntPtr.Zero, jmethod, parms);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallBoolean (69, jobject, jclass, jmethod, null);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallBoolean (69, jobject, jclass, jmethod, parms);
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod) => CallBoolean (119, jclass, IntPtr.Zero, jmethod, null);
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => CallBoolean (119, jclass, IntPtr.Zero, jmethod, parms);

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => CallInt (51, jobject, IntPtr.Zero, jmethod, null);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => CallInt (51, jobject, IntPtr.Zero, jmethod, parms);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallInt (81, jobject, jclass, jmethod, null);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallInt (81, jobject, jclass, jmethod, parms);
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod) => CallInt (131, jclass, IntPtr.Zero, jmethod, null);
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => CallInt (131, jclass, IntPtr.Zero, jmethod, parms);

		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => CallFloat (57, jobject, IntPtr.Zero, jmethod, null);
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => CallFloat (57, jobject, IntPtr.Zero, jmethod, parms);
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallFloat (87, jobject, jclass, jmethod, null);
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallFloat (87, jobject, jclass, jmethod, parms);
		public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod) => CallFloat (137, jclass, IntPtr.Zero, jmethod, null);
		public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => CallFloat (137, jclass, IntPtr.Zero, jmethod, parms);

		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod) => CallDouble (60, jobject, IntPtr.Zero, jmethod, null);
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => CallDouble (60, jobject, IntPtr.Zero, jmethod, parms);
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallDouble (90, jobject, jclass, jmethod, null);
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallDouble (90, jobject, jclass, jmethod, parms);
		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod) => CallDouble (140, jclass, IntPtr.Zero, jmethod, null);
		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => CallDouble (140, jclass, IntPtr.Zero, jmethod, parms);

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => CallVoid (63, jobject, IntPtr.Zero, jmethod, null);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => CallVoid (63, jobject, IntPtr.Zero, jmethod, parms);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallVoid (93, jobject, jclass, jmethod, null);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallVoid (93, jobject, jclass, jmethod, parms);
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) => CallVoid (143, jclass, IntPtr.Zero, jmethod, null);
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => CallVoid (143, jclass, IntPtr.Zero, jmethod, parms);

		/// <summary>
		/// Fields can be read and set only as objects, booleans, ints and floats. Xamarin.Android
		/// also has overloads for byte, char, short, long and double fields.
		/// </summary>
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn (95)) (Handle, jobject, jfieldID));
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (96)) (Handle, jobject, jfieldID)) != 0;
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) Fn (100)) (Handle, jobject, jfieldID));
		public static float GetFloatField (IntPtr jobject, IntPtr jfieldID) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, float>) Fn (102)) (Handle, jobject, jfieldID));

		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) { ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) Fn (104)) (Handle, jobject, jfieldID, val); CheckException (); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) { ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte, void>) Fn (105)) (Handle, jobject, jfieldID, (byte) (val ? 1 : 0)); CheckException (); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) { ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int, void>) Fn (109)) (Handle, jobject, jfieldID, val); CheckException (); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, float val) { ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, float, void>) Fn (111)) (Handle, jobject, jfieldID, val); CheckException (); }

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			fixed (char* chars = text)
				return Checked (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn (163)) (Handle, chars, text.Length));
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (164)) (Handle, value);
			var chars = new char [length];
			fixed (char* buffer = chars)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) Fn (220)) (Handle, value, 0, length, buffer);
			Release (value, transfer);
			return new string (chars);
		}

		internal static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				DeleteGlobalRef (handle);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : NewLocalRef (value.Handle);

		internal static IntPtr NewLocalRef (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (25)) (Handle, jobject);
		public static IntPtr NewGlobalRef (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (21)) (Handle, jobject);
		public static void DeleteGlobalRef (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (22)) (Handle, jobject);
		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (23)) (Handle, jobject);
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (31)) (Handle, jobject);
		internal static IntPtr GetSuperclass (IntPtr jclass) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (10)) (Handle, jclass);
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (32)) (Handle, obj, clazz) != 0;
		internal static bool IsSameObject (IntPtr a, IntPtr b) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (24)) (Handle, a, b) != 0;

		static IntPtr class_class, id_getName;
		// The Java name of a class, in JNI form: "q/valrorex/badgeview/QBadgeView$BadgeContainer".
		internal static string GetClassName (IntPtr jclass)
		{
			if (id_getName == IntPtr.Zero)
				id_getName = GetMethodID (FindClass ("java/lang/Class", ref class_class), "getName", "()Ljava/lang/String;");
			return GetString (CallObjectMethod (jclass, id_getName), JniHandleOwnership.TransferLocalRef).Replace ('.', '/');
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			IntPtr cls = GetObjectClass (jobject);
			try {
				return GetClassName (cls).Replace ('/', '.');
			} finally {
				DeleteLocalRef (cls);
			}
		}

		/// <summary>
		/// This creates the Java object with its constructor already run, so it is complete when
		/// this returns. Xamarin.Android may instead only allocate the object here and run the
		/// constructor in FinishCreateInstance.
		/// </summary>
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
			=> Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (30)) (Handle, jclass, constructorId, constructorParameters));
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId) => StartCreateInstance (jclass, constructorId, null);

		// A C# subclass gets an instance of its nearest base class that is bound from Java (DoNotGenerateAcw).
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			IntPtr cls = FindClass (GetJniName (type));
			try {
				return StartCreateInstance (cls, GetMethodID (cls, "<init>", jniCtorSignature), constructorParameters);
			} finally {
				DeleteGlobalRef (cls);
			}
		}
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature) => StartCreateInstance (type, jniCtorSignature, null);

		/// <summary>
		/// These do nothing, unlike Xamarin.Android's. StartCreateInstance has already run the
		/// constructor, so calling them after it changes nothing.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) {}
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId) {}
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) {}
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature) {}

		/// <summary>
		/// Xamarin.Android returns the type's own Java name, which for a C# subclass is its
		/// generated callable wrapper. This walks up to the nearest base registered with
		/// DoNotGenerateAcw instead. A type with no such base in its chain maps to
		/// java/lang/Object.
		/// </summary>
		public static string GetJniName (Type type)
		{
			for (; type != null; type = type.BaseType) {
				var register = type.GetCustomAttribute<RegisterAttribute> (false);
				if (register != null && register.DoNotGenerateAcw)
					return register.Name;
			}
			return "java/lang/Object";
		}

		internal static void RegisterNative (IntPtr jclass, string name, string signature, IntPtr function)
		{
			IntPtr n = Utf8 (name), s = Utf8 (signature);
			IntPtr* method = stackalloc IntPtr [3] { n, s, function };
			int rc = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr*, int, int>) Fn (215)) (Handle, jclass, method, 1);
			CheckException ();
			if (rc != 0)
				throw new InvalidOperationException ("RegisterNatives failed for " + name);
		}

		internal static IntPtr NewObjectArray (int length, IntPtr elementClass)
			=> Checked (((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) Fn (172)) (Handle, length, elementClass, IntPtr.Zero));
		internal static IntPtr GetObjectArrayElement (IntPtr array, int index)
			=> Checked (((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Fn (173)) (Handle, array, index));
		internal static void SetObjectArrayElement (IntPtr array, int index, IntPtr value)
		{
			((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) Fn (174)) (Handle, array, index, value);
			CheckException ();
		}

		internal static void ThrowNew (IntPtr jclass, string message)
		{
			IntPtr m = Utf8 (message);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) Fn (14)) (Handle, jclass, m);
			Marshal.FreeCoTaskMem (m);
		}
	}
}
