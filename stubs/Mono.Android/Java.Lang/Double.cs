// Stand-in for Xamarin.Android's Java.Lang.Double, in the generator's style.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Double", DoNotGenerateAcw=true)]
	public sealed class Double : Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("java/lang/Double", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Double); }
		}

		internal Double (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_D;
		/// <summary>
		/// Only this constructor is bound, while Xamarin.Android's Double also exposes the Java
		/// value methods such as DoubleValue.
		/// </summary>
		[Register (".ctor", "(D)V", "")]
		public unsafe Double (double value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor_D == IntPtr.Zero)
				id_ctor_D = JNIEnv.GetMethodID (class_ref, "<init>", "(D)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_D, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
