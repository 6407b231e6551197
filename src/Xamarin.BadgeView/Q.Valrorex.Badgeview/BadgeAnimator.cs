/*
 * Wraps the Java library's BadgeAnimator class as a C# type. It adds no members of its own: it has
 * only the JNI class lookup and the handle constructor that the runtime uses to wrap an existing
 * Java instance.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Q.Valrorex.Badgeview
{
	// Metadata.xml XPath class reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='BadgeAnimator']"
	[global::Android.Runtime.Register ("q/valrorex/badgeview/BadgeAnimator", DoNotGenerateAcw=true)]
	public partial class BadgeAnimator : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass resolves the Java class once and caches it in java_class_handle, so
				// later reads reuse it.
				return JNIEnv.FindClass ("q/valrorex/badgeview/BadgeAnimator", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BadgeAnimator); }
		}

		protected BadgeAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
