// Stand-in for Xamarin.Android's Android.Text.TextPaint, in the generator's style.
using System;
using Android.Runtime;

namespace Android.Text {

	/// <summary>
	/// Unlike Xamarin.Android's TextPaint, this has no public constructor.
	/// </summary>
	[Register ("android/text/TextPaint", DoNotGenerateAcw=true)]
	public class TextPaint : Android.Graphics.Paint {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/text/TextPaint", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TextPaint); }
		}

		protected TextPaint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
