// Stand-in for Xamarin.Android's Android.Graphics wrappers, in the generator's style: each class reaches the
// android.graphics class of the Java host stand-in (stubs/java/android/graphics).
using System;
using Android.Runtime;

namespace Android.Graphics {

	[Register ("android/graphics/PointF", DoNotGenerateAcw=true)]
	public class PointF : Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/graphics/PointF", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PointF); }
		}

		protected PointF (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_FF;
		[Register (".ctor", "(FF)V", "")]
		public unsafe PointF (float x, float y) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor_FF == IntPtr.Zero)
				id_ctor_FF = JNIEnv.GetMethodID (class_ref, "<init>", "(FF)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (x);
			__args [1] = new JValue (y);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_FF, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr x_jfieldId;
		[Register ("x")]
		public float X {
			get {
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "F");
				return JNIEnv.GetFloatField (Handle, x_jfieldId);
			}
			set {
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "F");
				JNIEnv.SetField (Handle, x_jfieldId, value);
			}
		}

		static IntPtr y_jfieldId;
		[Register ("y")]
		public float Y {
			get {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "F");
				return JNIEnv.GetFloatField (Handle, y_jfieldId);
			}
			set {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "F");
				JNIEnv.SetField (Handle, y_jfieldId, value);
			}
		}
	}

	/// <summary>
	/// Xamarin.Android's RectF has public constructors and Left, Top, Right and Bottom fields. This
	/// stub has neither, so C# code can only pass along rectangles that the Java side made.
	/// </summary>
	[Register ("android/graphics/RectF", DoNotGenerateAcw=true)]
	public class RectF : Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/graphics/RectF", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RectF); }
		}

		protected RectF (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// Only IsEmpty is bound here. Xamarin.Android's Path also has a public constructor and drawing
	/// methods such as MoveTo and LineTo.
	/// </summary>
	[Register ("android/graphics/Path", DoNotGenerateAcw=true)]
	public class Path : Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/graphics/Path", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Path); }
		}

		protected Path (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_isEmpty;
		public bool IsEmpty {
			[Register ("isEmpty", "()Z", "")]
			get {
				if (id_isEmpty == IntPtr.Zero)
					id_isEmpty = JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isEmpty);
			}
		}
	}

	/// <summary>
	/// Xamarin.Android's Paint has public constructors, but this stub has none, so a Paint here
	/// only ever wraps a Java one.
	/// </summary>
	[Register ("android/graphics/Paint", DoNotGenerateAcw=true)]
	public class Paint : Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/graphics/Paint", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Paint); }
		}

		protected Paint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Xamarin.Android's FontMetrics exposes Ascent, Descent, Top, Bottom and Leading, and this
		/// stub exposes none of them.
		/// </summary>
		[Register ("android/graphics/Paint$FontMetrics", DoNotGenerateAcw=true)]
		public class FontMetrics : Java.Lang.Object {
	
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/graphics/Paint$FontMetrics", ref java_class_handle);
				}
			}
	
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
	
			protected override global::System.Type ThresholdType {
				get { return typeof (FontMetrics); }
			}
	
			protected FontMetrics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}

	[Register ("android/graphics/Bitmap", DoNotGenerateAcw=true)]
	public class Bitmap : Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/graphics/Bitmap", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Bitmap); }
		}

		protected Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_getWidth;
		public int Width {
			[Register ("getWidth", "()I", "")]
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getWidth);
			}
		}

		static IntPtr id_getHeight;
		public int Height {
			[Register ("getHeight", "()I", "")]
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getHeight);
			}
		}

		static IntPtr id_getPixel_II;
		[Register ("getPixel", "(II)I", "")]
		public unsafe int GetPixel (int x, int y)
		{
			if (id_getPixel_II == IntPtr.Zero)
				id_getPixel_II = JNIEnv.GetMethodID (class_ref, "getPixel", "(II)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (x);
			__args [1] = new JValue (y);
			return JNIEnv.CallIntMethod (Handle, id_getPixel_II, __args);
		}
	}
}
