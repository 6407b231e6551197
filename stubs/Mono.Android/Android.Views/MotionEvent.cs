// Stand-in for Xamarin.Android's Android.Views.MotionEvent, in the generator's style: the host part's touches.
using System;
using Android.Runtime;

namespace Android.Views {

	[Register ("android/view/MotionEvent", DoNotGenerateAcw=true)]
	public sealed class MotionEvent : Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/view/MotionEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MotionEvent); }
		}

		internal MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Only Obtain is bound. Xamarin.Android's MotionEvent also has X, Y and Action properties,
		/// which this stub lacks.
		/// </summary>
		static IntPtr id_obtain_JJIFFI;
		[Register ("obtain", "(JJIFFI)Landroid/view/MotionEvent;", "")]
		public static unsafe MotionEvent Obtain (long downTime, long eventTime, int action, float x, float y, int metaState)
		{
			if (id_obtain_JJIFFI == IntPtr.Zero)
				id_obtain_JJIFFI = JNIEnv.GetStaticMethodID (class_ref, "obtain", "(JJIFFI)Landroid/view/MotionEvent;");
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (downTime);
			__args [1] = new JValue (eventTime);
			__args [2] = new JValue (action);
			__args [3] = new JValue (x);
			__args [4] = new JValue (y);
			__args [5] = new JValue (metaState);
			return GetObject<MotionEvent> (JNIEnv.CallStaticObjectMethod (class_ref, id_obtain_JJIFFI, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
