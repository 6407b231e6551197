/*
 * Wraps a Java geometry helper class so that C# code can call its static methods through JNI. Each
 * static method looks up its Java method ID on first use and caches it in a static field. It then
 * packs its arguments into a stack-allocated JValue array in the order the JNI signature lists
 * them, and returns whatever the Java method returns. The class reference that every lookup uses
 * is resolved through class_ref.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Q.Valrorex.Badgeview
{
	// Metadata.xml XPath class reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='MathUtil']"
	[global::Android.Runtime.Register ("q/valrorex/badgeview/MathUtil", DoNotGenerateAcw=true)]
	public partial class MathUtil : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='MathUtil']/field[@name='CIRCLE_RADIAN']"
		[Register ("CIRCLE_RADIAN")]
		public const double CircleRadian = (double) 6.283185307179586;

		/// <summary>
		/// Holds the JNI class reference. JNIEnv.FindClass fills it through the ref argument, so
		/// the class is looked up once and later reads reuse the stored handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("q/valrorex/badgeview/MathUtil", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this wrapper's Java class and managed type to the Java.Lang.Object base, paired
		/// with ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MathUtil); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over the given JNI reference.
		/// </summary>
		protected MathUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='MathUtil']/constructor[@name='MathUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public MathUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the base constructor attached one, and creating a
			// second Java instance would orphan it, so nothing more is done.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the subclass's own
				// registered type with the "()V" signature rather than from MathUtil's Java class.
				if (GetType () != typeof (MathUtil)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is cached in id_ctor after the first lookup, so later
				// constructions skip GetMethodID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef makes this wrapper the owner of the local reference returned by
				// StartCreateInstance.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID for getInnertangentPoints. IntPtr.Zero means it has not been looked up
		/// yet.
		/// </summary>
		static IntPtr id_getInnertangentPoints_Landroid_graphics_PointF_FLjava_lang_Double_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='MathUtil']/method[@name='getInnertangentPoints' and count(parameter)=4 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='float'] and parameter[3][@type='java.lang.Double'] and parameter[4][@type='java.util.List&lt;android.graphics.PointF&gt;']]"
		[Register ("getInnertangentPoints", "(Landroid/graphics/PointF;FLjava/lang/Double;Ljava/util/List;)V", "")]
		public static unsafe void GetInnertangentPoints (global::Android.Graphics.PointF? center, float radius, global::Java.Lang.Double? slope, global::System.Collections.Generic.IList<global::Android.Graphics.PointF>? points)
		{
			if (id_getInnertangentPoints_Landroid_graphics_PointF_FLjava_lang_Double_Ljava_util_List_ == IntPtr.Zero)
				id_getInnertangentPoints_Landroid_graphics_PointF_FLjava_lang_Double_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "getInnertangentPoints", "(Landroid/graphics/PointF;FLjava/lang/Double;Ljava/util/List;)V");
			// The managed list is turned into a local JNI handle for a Java list. That handle is
			// released in the finally block whether the call succeeds or throws.
			IntPtr native_points = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle (points);
			try {
				// Four slots are allocated, filled in the order of the signature (PointF, float,
				// Double, List).
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (center);
				__args [1] = new JValue (radius);
				__args [2] = new JValue (slope);
				__args [3] = new JValue (native_points);
				JNIEnv.CallStaticVoidMethod (class_ref, id_getInnertangentPoints_Landroid_graphics_PointF_FLjava_lang_Double_Ljava_util_List_, __args);
			} finally {
				// Deleting the local reference stops it from lingering in the local reference
				// table. The KeepAlive calls keep center, slope and points from being collected
				// before the native call has finished using their handles.
				JNIEnv.DeleteLocalRef (native_points);
				GC.KeepAlive (center);
				GC.KeepAlive (slope);
				GC.KeepAlive (points);
			}
		}

		static IntPtr id_getPointDistance_Landroid_graphics_PointF_Landroid_graphics_PointF_;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='MathUtil']/method[@name='getPointDistance' and count(parameter)=2 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='android.graphics.PointF']]"
		[Register ("getPointDistance", "(Landroid/graphics/PointF;Landroid/graphics/PointF;)F", "")]
		public static unsafe float GetPointDistance (global::Android.Graphics.PointF? p1, global::Android.Graphics.PointF? p2)
		{
			// Same lazy lookup as above. The ID is fetched only while the cached field is still
			// zero.
			if (id_getPointDistance_Landroid_graphics_PointF_Landroid_graphics_PointF_ == IntPtr.Zero)
				id_getPointDistance_Landroid_graphics_PointF_Landroid_graphics_PointF_ = JNIEnv.GetStaticMethodID (class_ref, "getPointDistance", "(Landroid/graphics/PointF;Landroid/graphics/PointF;)F");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p1);
				__args [1] = new JValue (p2);
				// The float result comes straight from the Java method. No conversion happens on
				// the C# side.
				float __ret = JNIEnv.CallStaticFloatMethod  (class_ref, id_getPointDistance_Landroid_graphics_PointF_Landroid_graphics_PointF_, __args);
				return __ret;
			} finally {
				// Keeps both point wrappers alive until the JNI call has returned.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		static IntPtr id_getQuadrant_Landroid_graphics_PointF_Landroid_graphics_PointF_;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='MathUtil']/method[@name='getQuadrant' and count(parameter)=2 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='android.graphics.PointF']]"
		[Register ("getQuadrant", "(Landroid/graphics/PointF;Landroid/graphics/PointF;)I", "")]
		public static unsafe int GetQuadrant (global::Android.Graphics.PointF? p, global::Android.Graphics.PointF? center)
		{
			if (id_getQuadrant_Landroid_graphics_PointF_Landroid_graphics_PointF_ == IntPtr.Zero)
				id_getQuadrant_Landroid_graphics_PointF_Landroid_graphics_PointF_ = JNIEnv.GetStaticMethodID (class_ref, "getQuadrant", "(Landroid/graphics/PointF;Landroid/graphics/PointF;)I");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p);
				__args [1] = new JValue (center);
				// Returns the Java int unchanged. This wrapper does no range check on it.
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getQuadrant_Landroid_graphics_PointF_Landroid_graphics_PointF_, __args);
				return __ret;
			} finally {
				GC.KeepAlive (p);
				GC.KeepAlive (center);
			}
		}

		static IntPtr id_getTanRadian_DI;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='MathUtil']/method[@name='getTanRadian' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='int']]"
		[Register ("getTanRadian", "(DI)D", "")]
		public static unsafe double GetTanRadian (double atan, int quadrant)
		{
			// Unlike the point methods, this one has no try/finally, because both arguments are
			// primitives and there are no managed wrappers to keep alive.
			if (id_getTanRadian_DI == IntPtr.Zero)
				id_getTanRadian_DI = JNIEnv.GetStaticMethodID (class_ref, "getTanRadian", "(DI)D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (atan);
			__args [1] = new JValue (quadrant);
			// The double result is passed through exactly as the Java method returns it.
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_getTanRadian_DI, __args);
			return __ret;
		}

		static IntPtr id_radianToAngle_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='MathUtil']/method[@name='radianToAngle' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("radianToAngle", "(D)D", "")]
		public static unsafe double RadianToAngle (double radian)
		{
			// Cached lookup of radianToAngle with signature "(D)D", meaning one double in and one
			// double out.
			if (id_radianToAngle_D == IntPtr.Zero)
				id_radianToAngle_D = JNIEnv.GetStaticMethodID (class_ref, "radianToAngle", "(D)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (radian);
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_radianToAngle_D, __args);
			return __ret;
		}

	}
}
