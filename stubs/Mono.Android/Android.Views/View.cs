// Stand-in for Xamarin.Android's Android.Views.View and ViewGroup, in the generator's style: they reach the view
// tree of the Java host stand-in (stubs/java/android/view).
using System;
using Android.Runtime;

namespace Android.Views {

	[Register ("android/view/View", DoNotGenerateAcw=true)]
	public class View : Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/view/View", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (View); }
		}

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe View (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			if (GetType () != typeof (View)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args), JniHandleOwnership.TransferLocalRef);
				return;
			}
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getParent;
		public global::Android.Views.IViewParent Parent {
			[Register ("getParent", "()Landroid/view/ViewParent;", "")]
			get {
				if (id_getParent == IntPtr.Zero)
					id_getParent = JNIEnv.GetMethodID (class_ref, "getParent", "()Landroid/view/ViewParent;");
				return GetObject<global::Android.Views.IViewParent> (JNIEnv.CallObjectMethod (Handle, id_getParent), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_layout_IIII;
		[Register ("layout", "(IIII)V", "")]
		public unsafe void Layout (int l, int t, int r, int b)
		{
			if (id_layout_IIII == IntPtr.Zero)
				id_layout_IIII = JNIEnv.GetMethodID (class_ref, "layout", "(IIII)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (l);
			__args [1] = new JValue (t);
			__args [2] = new JValue (r);
			__args [3] = new JValue (b);
			JNIEnv.CallVoidMethod (Handle, id_layout_IIII, __args);
		}

		static IntPtr id_dispatchTouchEvent_Landroid_view_MotionEvent_;
		/// <summary>
		/// Not virtual here, unlike Xamarin.Android's View.DispatchTouchEvent, so a C# subclass
		/// cannot override it and Java calls of dispatchTouchEvent never reach C# code.
		/// </summary>
		[Register ("dispatchTouchEvent", "(Landroid/view/MotionEvent;)Z", "")]
		public unsafe bool DispatchTouchEvent (global::Android.Views.MotionEvent e)
		{
			if (id_dispatchTouchEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_dispatchTouchEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "dispatchTouchEvent", "(Landroid/view/MotionEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			return JNIEnv.CallBooleanMethod (Handle, id_dispatchTouchEvent_Landroid_view_MotionEvent_, __args);
		}

		static IntPtr id_setBackgroundColor_I;
		[Register ("setBackgroundColor", "(I)V", "")]
		public unsafe void SetBackgroundColor (int color)
		{
			if (id_setBackgroundColor_I == IntPtr.Zero)
				id_setBackgroundColor_I = JNIEnv.GetMethodID (class_ref, "setBackgroundColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			JNIEnv.CallVoidMethod (Handle, id_setBackgroundColor_I, __args);
		}
	}

	/// <summary>
	/// Unlike Xamarin.Android's IViewParent, this one has no members and names no invoker.
	/// GetObject of a parent therefore works only when the parent's Java class or one of its
	/// superclasses is bound to a non-abstract class that implements this interface.
	/// </summary>
	[Register ("android/view/ViewParent", DoNotGenerateAcw=true)]
	public interface IViewParent : IJavaObject {
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw=true)]
	public abstract class ViewGroup : View, IViewParent {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/view/ViewGroup", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ViewGroup); }
		}

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected abstract void OnLayout (bool changed, int l, int t, int r, int b);

		static IntPtr id_addView_Landroid_view_View_II;
		[Register ("addView", "(Landroid/view/View;II)V", "")]
		public unsafe void AddView (global::Android.Views.View child, int width, int height)
		{
			if (id_addView_Landroid_view_View_II == IntPtr.Zero)
				id_addView_Landroid_view_View_II = JNIEnv.GetMethodID (class_ref, "addView", "(Landroid/view/View;II)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (child);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			JNIEnv.CallVoidMethod (Handle, id_addView_Landroid_view_View_II, __args);
		}
	}
}
