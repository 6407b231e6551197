/*
 * Exposes a Java badge view class to C# as an Android View that implements IBadge, by passing each
 * member across JNI to the Java object behind Handle. Protected properties read and write the Java
 * instance fields directly, using field IDs that are looked up on first use. The public and
 * protected virtual members call Java methods: a virtual call when the object is exactly
 * QBadgeView, and a nonvirtual call on the QBadgeView Java class when it is a managed subclass.
 * Each virtual member has a static callback and a delegate factory named in its Register
 * attribute, so a Java call to an overridden method reaches the managed override. The nested
 * BadgeContainer wraps a Java inner ViewGroup the same way and forwards OnLayout. A constructor
 * must attach the Java peer before members are used, because every JNI call here passes Handle.
 */
using System;
using System.Collections;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Text;
using Java.Interop;
using Android.Graphics.Drawables;
using Object = Java.Lang.Object;

namespace Q.Valrorex.Badgeview
{
	/// <summary>
	/// QBadgeView是继接口Badge的具体实现
	/// </summary>
	[global::Android.Runtime.Register("q/valrorex/badgeview/QBadgeView", DoNotGenerateAcw = true)]
	public class QBadgeView : View, IBadge
	{
		/// <summary>
		/// Cached JNI field ID for mActivityRoot, zero until the first get or set resolves it.
		/// Field IDs belong to the Java class rather than to one object, so this single static
		/// value serves every QBadgeView instance.
		/// </summary>
		static IntPtr id_mActivityRoot;
		/// <summary>
		/// Reads and writes the Java object's mActivityRoot field directly, so no Java getter or
		/// setter logic runs on either path. The descriptor Landroid/view/ViewGroup; must match the
		/// field's declared Java type exactly, or GetFieldID raises NoSuchFieldError instead of
		/// returning an ID.
		/// </summary>
		[Register("mActivityRoot")]
		protected ViewGroup MActivityRoot {
			get {
				// Both accessors repeat this zero check so that whichever runs first does the
				// lookup. A field that is found never has a zero ID, which is why zero can stand
				// for "not yet resolved".
				if (id_mActivityRoot == IntPtr.Zero)
					id_mActivityRoot = JNIEnv.GetFieldID (class_ref, "mActivityRoot", "Landroid/view/ViewGroup;");
				// GetObjectField returns a new local reference. TransferLocalRef lets GetObject
				// release that reference once it has found or created the managed ViewGroup
				// wrapper, so reading the property many times inside one Java callback does not
				// fill the local reference table.
				return GetObject<global::Android.Views.ViewGroup> (JNIEnv.GetObjectField (Handle, id_mActivityRoot), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mActivityRoot == IntPtr.Zero)
					id_mActivityRoot = JNIEnv.GetFieldID (class_ref, "mActivityRoot", "Landroid/view/ViewGroup;");
				// SetField needs a JNI handle rather than a managed object, so a local reference
				// is made for the value. Once stored, the Java field refers to the object on its
				// own, so the local reference can be deleted afterwards without losing the value.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mActivityRoot, local_value);
				} finally {
					// Runs in finally so the local reference is freed even when SetField reports a
					// Java exception as a managed one.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Lazily resolved ID for mAnimator. The descriptor names the library's BadgeAnimator class
		/// by its JNI path, with slashes where Java uses package dots.
		/// </summary>
		static IntPtr id_mAnimator;
		/// <summary>
		/// Gives subclasses the Java mAnimator object as a BadgeAnimator wrapper. The getter and
		/// setter follow the same local-reference rules as MActivityRoot.
		/// </summary>
		[Register("mAnimator")]
		protected BadgeAnimator MAnimator {
			get {
				if (id_mAnimator == IntPtr.Zero)
					id_mAnimator = JNIEnv.GetFieldID (class_ref, "mAnimator", "Lq/valrorex/badgeview/BadgeAnimator;");
				return GetObject<BadgeAnimator> (JNIEnv.GetObjectField (Handle, id_mAnimator), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mAnimator == IntPtr.Zero)
					id_mAnimator = JNIEnv.GetFieldID (class_ref, "mAnimator", "Lq/valrorex/badgeview/BadgeAnimator;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mAnimator, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Primitive fields skip reference handling. F is the JNI descriptor for float, and the
		/// value moves through GetFloatField and SetField with no local reference to create, which
		/// is why this accessor has no try/finally.
		/// </summary>
		static IntPtr id_mBackgroundBorderWidth;
		[Register("mBackgroundBorderWidth")]
		protected float MBackgroundBorderWidth {
			get {
				if (id_mBackgroundBorderWidth == IntPtr.Zero)
					id_mBackgroundBorderWidth = JNIEnv.GetFieldID (class_ref, "mBackgroundBorderWidth", "F");
				return JNIEnv.GetFloatField (Handle, id_mBackgroundBorderWidth);
			}
			set {
				if (id_mBackgroundBorderWidth == IntPtr.Zero)
					id_mBackgroundBorderWidth = JNIEnv.GetFieldID (class_ref, "mBackgroundBorderWidth", "F");
				JNIEnv.SetField (Handle, id_mBackgroundBorderWidth, value);
			}
		}

		/// <summary>
		/// ID for mBadgeBackgroundBorderPaint. Like each object-typed field in this class, it is
		/// read through GetObject and written through a local reference that the finally block
		/// deletes.
		/// </summary>
		static IntPtr id_mBadgeBackgroundBorderPaint;
		[Register("mBadgeBackgroundBorderPaint")]
		protected Paint MBadgeBackgroundBorderPaint {
			get {
				if (id_mBadgeBackgroundBorderPaint == IntPtr.Zero)
					id_mBadgeBackgroundBorderPaint = JNIEnv.GetFieldID (class_ref, "mBadgeBackgroundBorderPaint", "Landroid/graphics/Paint;");
				return GetObject<global::Android.Graphics.Paint> (JNIEnv.GetObjectField (Handle, id_mBadgeBackgroundBorderPaint), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mBadgeBackgroundBorderPaint == IntPtr.Zero)
					id_mBadgeBackgroundBorderPaint = JNIEnv.GetFieldID (class_ref, "mBadgeBackgroundBorderPaint", "Landroid/graphics/Paint;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mBadgeBackgroundBorderPaint, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// ID for mBadgeBackgroundPaint. It needs its own ID even though it has the same Paint type
		/// as the border paint, because GetFieldID resolves fields by name and descriptor together.
		/// </summary>
		static IntPtr id_mBadgeBackgroundPaint;
		[Register("mBadgeBackgroundPaint")]
		protected Paint MBadgeBackgroundPaint {
			get {
				if (id_mBadgeBackgroundPaint == IntPtr.Zero)
					id_mBadgeBackgroundPaint = JNIEnv.GetFieldID (class_ref, "mBadgeBackgroundPaint", "Landroid/graphics/Paint;");
				return GetObject<global::Android.Graphics.Paint> (JNIEnv.GetObjectField (Handle, id_mBadgeBackgroundPaint), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mBadgeBackgroundPaint == IntPtr.Zero)
					id_mBadgeBackgroundPaint = JNIEnv.GetFieldID (class_ref, "mBadgeBackgroundPaint", "Landroid/graphics/Paint;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mBadgeBackgroundPaint, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// ID for the RectF field mBadgeBackgroundRect, resolved through the full JNI class path
		/// android/graphics/RectF.
		/// </summary>
		static IntPtr id_mBadgeBackgroundRect;
		[Register("mBadgeBackgroundRect")]
		protected RectF MBadgeBackgroundRect {
			get {
				if (id_mBadgeBackgroundRect == IntPtr.Zero)
					id_mBadgeBackgroundRect = JNIEnv.GetFieldID (class_ref, "mBadgeBackgroundRect", "Landroid/graphics/RectF;");
				return GetObject<global::Android.Graphics.RectF> (JNIEnv.GetObjectField (Handle, id_mBadgeBackgroundRect), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mBadgeBackgroundRect == IntPtr.Zero)
					id_mBadgeBackgroundRect = JNIEnv.GetFieldID (class_ref, "mBadgeBackgroundRect", "Landroid/graphics/RectF;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mBadgeBackgroundRect, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// The getter wraps the Java PointF that mBadgeCenter refers to. The setter makes the field
		/// refer to the Java object behind the given PointF. Neither path calls a Java badge
		/// method.
		/// </summary>
		static IntPtr id_mBadgeCenter;
		[Register("mBadgeCenter")]
		protected PointF MBadgeCenter {
			get {
				if (id_mBadgeCenter == IntPtr.Zero)
					id_mBadgeCenter = JNIEnv.GetFieldID (class_ref, "mBadgeCenter", "Landroid/graphics/PointF;");
				return GetObject<global::Android.Graphics.PointF> (JNIEnv.GetObjectField (Handle, id_mBadgeCenter), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mBadgeCenter == IntPtr.Zero)
					id_mBadgeCenter = JNIEnv.GetFieldID (class_ref, "mBadgeCenter", "Landroid/graphics/PointF;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mBadgeCenter, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		static IntPtr id_mBadgeGravity;
		[Register("mBadgeGravity")]
		protected int MBadgeGravity {
			get {
				if (id_mBadgeGravity == IntPtr.Zero)
					id_mBadgeGravity = JNIEnv.GetFieldID (class_ref, "mBadgeGravity", "I");
				return JNIEnv.GetIntField (Handle, id_mBadgeGravity);
			}
			set {
				if (id_mBadgeGravity == IntPtr.Zero)
					id_mBadgeGravity = JNIEnv.GetFieldID (class_ref, "mBadgeGravity", "I");
				JNIEnv.SetField (Handle, id_mBadgeGravity, value);
			}
		}

		/// <summary>
		/// ID for mBadgeNumber, which is read and written as a raw int field. Writing it here does
		/// not go through the Java setBadgeNumber method that SetBadgeNumber below calls, so any
		/// logic in that method is bypassed.
		/// </summary>
		static IntPtr id_mBadgeNumber;
		[Register("mBadgeNumber")]
		protected int MBadgeNumber {
			get {
				if (id_mBadgeNumber == IntPtr.Zero)
					id_mBadgeNumber = JNIEnv.GetFieldID (class_ref, "mBadgeNumber", "I");
				return JNIEnv.GetIntField (Handle, id_mBadgeNumber);
			}
			set {
				if (id_mBadgeNumber == IntPtr.Zero)
					id_mBadgeNumber = JNIEnv.GetFieldID (class_ref, "mBadgeNumber", "I");
				JNIEnv.SetField (Handle, id_mBadgeNumber, value);
			}
		}

		/// <summary>
		/// ID for the float field mBadgePadding. Unlike GetBadgePadding below, which passes a flag
		/// to Java, this property returns the stored float exactly as Java holds it.
		/// </summary>
		static IntPtr id_mBadgePadding;
		[Register("mBadgePadding")]
		protected float MBadgePadding {
			get {
				if (id_mBadgePadding == IntPtr.Zero)
					id_mBadgePadding = JNIEnv.GetFieldID (class_ref, "mBadgePadding", "F");
				return JNIEnv.GetFloatField (Handle, id_mBadgePadding);
			}
			set {
				if (id_mBadgePadding == IntPtr.Zero)
					id_mBadgePadding = JNIEnv.GetFieldID (class_ref, "mBadgePadding", "F");
				JNIEnv.SetField (Handle, id_mBadgePadding, value);
			}
		}

		/// <summary>
		/// Strings take their own path. The getter turns the Java string into a .NET string with
		/// GetString and releases the local reference. The setter builds a Java string with
		/// NewString instead of using ToLocalJniHandle, since a .NET string has no Java peer.
		/// </summary>
		static IntPtr id_mBadgeText;
		[Register("mBadgeText")]
		protected string MBadgeText {
			get {
				if (id_mBadgeText == IntPtr.Zero)
					id_mBadgeText = JNIEnv.GetFieldID (class_ref, "mBadgeText", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_mBadgeText), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mBadgeText == IntPtr.Zero)
					id_mBadgeText = JNIEnv.GetFieldID (class_ref, "mBadgeText", "Ljava/lang/String;");
				// NewString creates a Java string from the managed text. The field keeps its own
				// reference to that string, so deleting the local reference in finally does not
				// lose the stored text.
				IntPtr local_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_mBadgeText, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Paint$FontMetrics is the JNI name of the nested Java class Paint.FontMetrics, with the
		/// dollar sign separating the outer class from the inner one. It matches the C# nested type
		/// Paint.FontMetrics used in the property type.
		/// </summary>
		static IntPtr id_mBadgeTextFontMetrics;
		[Register("mBadgeTextFontMetrics")]
		protected Paint.FontMetrics MBadgeTextFontMetrics {
			get {
				if (id_mBadgeTextFontMetrics == IntPtr.Zero)
					id_mBadgeTextFontMetrics = JNIEnv.GetFieldID (class_ref, "mBadgeTextFontMetrics", "Landroid/graphics/Paint$FontMetrics;");
				return GetObject<global::Android.Graphics.Paint.FontMetrics> (JNIEnv.GetObjectField (Handle, id_mBadgeTextFontMetrics), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mBadgeTextFontMetrics == IntPtr.Zero)
					id_mBadgeTextFontMetrics = JNIEnv.GetFieldID (class_ref, "mBadgeTextFontMetrics", "Landroid/graphics/Paint$FontMetrics;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mBadgeTextFontMetrics, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// TextPaint lives in the android.text package, so its descriptor uses android/text even
		/// though it is a Paint subclass from android/graphics.
		/// </summary>
		static IntPtr id_mBadgeTextPaint;
		[Register("mBadgeTextPaint")]
		protected TextPaint MBadgeTextPaint {
			get {
				if (id_mBadgeTextPaint == IntPtr.Zero)
					id_mBadgeTextPaint = JNIEnv.GetFieldID (class_ref, "mBadgeTextPaint", "Landroid/text/TextPaint;");
				return GetObject<global::Android.Text.TextPaint> (JNIEnv.GetObjectField (Handle, id_mBadgeTextPaint), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mBadgeTextPaint == IntPtr.Zero)
					id_mBadgeTextPaint = JNIEnv.GetFieldID (class_ref, "mBadgeTextPaint", "Landroid/text/TextPaint;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mBadgeTextPaint, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// ID for mBadgeTextRect, a second RectF field that is resolved separately from
		/// mBadgeBackgroundRect.
		/// </summary>
		static IntPtr id_mBadgeTextRect;
		[Register("mBadgeTextRect")]
		protected RectF MBadgeTextRect {
			get {
				if (id_mBadgeTextRect == IntPtr.Zero)
					id_mBadgeTextRect = JNIEnv.GetFieldID (class_ref, "mBadgeTextRect", "Landroid/graphics/RectF;");
				return GetObject<global::Android.Graphics.RectF> (JNIEnv.GetObjectField (Handle, id_mBadgeTextRect), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mBadgeTextRect == IntPtr.Zero)
					id_mBadgeTextRect = JNIEnv.GetFieldID (class_ref, "mBadgeTextRect", "Landroid/graphics/RectF;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mBadgeTextRect, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// ID for the float mBadgeTextSize. Compare GetBadgeTextSize below, which asks a Java
		/// method and passes a flag instead of reading this field.
		/// </summary>
		static IntPtr id_mBadgeTextSize;
		[Register("mBadgeTextSize")]
		protected float MBadgeTextSize {
			get {
				if (id_mBadgeTextSize == IntPtr.Zero)
					id_mBadgeTextSize = JNIEnv.GetFieldID (class_ref, "mBadgeTextSize", "F");
				return JNIEnv.GetFloatField (Handle, id_mBadgeTextSize);
			}
			set {
				if (id_mBadgeTextSize == IntPtr.Zero)
					id_mBadgeTextSize = JNIEnv.GetFieldID (class_ref, "mBadgeTextSize", "F");
				JNIEnv.SetField (Handle, id_mBadgeTextSize, value);
			}
		}

		/// <summary>
		/// ID for the Bitmap field mBitmapClip. The setter stores whatever Java Bitmap the managed
		/// wrapper refers to.
		/// </summary>
		static IntPtr id_mBitmapClip;
		[Register("mBitmapClip")]
		protected Bitmap MBitmapClip {
			get {
				if (id_mBitmapClip == IntPtr.Zero)
					id_mBitmapClip = JNIEnv.GetFieldID (class_ref, "mBitmapClip", "Landroid/graphics/Bitmap;");
				return GetObject<global::Android.Graphics.Bitmap> (JNIEnv.GetObjectField (Handle, id_mBitmapClip), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mBitmapClip == IntPtr.Zero)
					id_mBitmapClip = JNIEnv.GetFieldID (class_ref, "mBitmapClip", "Landroid/graphics/Bitmap;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mBitmapClip, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// ID for the int field mColorBackground. The 32-bit signed JNI int goes both ways without
		/// conversion, so a value with the top bit set simply reads back as a negative C# int.
		/// </summary>
		static IntPtr id_mColorBackground;
		[Register("mColorBackground")]
		protected int MColorBackground {
			get {
				if (id_mColorBackground == IntPtr.Zero)
					id_mColorBackground = JNIEnv.GetFieldID (class_ref, "mColorBackground", "I");
				return JNIEnv.GetIntField (Handle, id_mColorBackground);
			}
			set {
				if (id_mColorBackground == IntPtr.Zero)
					id_mColorBackground = JNIEnv.GetFieldID (class_ref, "mColorBackground", "I");
				JNIEnv.SetField (Handle, id_mColorBackground, value);
			}
		}

		/// <summary>
		/// ID for mColorBackgroundBorder, another raw int field that is read and written like
		/// mColorBackground.
		/// </summary>
		static IntPtr id_mColorBackgroundBorder;
		[Register("mColorBackgroundBorder")]
		protected int MColorBackgroundBorder {
			get {
				if (id_mColorBackgroundBorder == IntPtr.Zero)
					id_mColorBackgroundBorder = JNIEnv.GetFieldID (class_ref, "mColorBackgroundBorder", "I");
				return JNIEnv.GetIntField (Handle, id_mColorBackgroundBorder);
			}
			set {
				if (id_mColorBackgroundBorder == IntPtr.Zero)
					id_mColorBackgroundBorder = JNIEnv.GetFieldID (class_ref, "mColorBackgroundBorder", "I");
				JNIEnv.SetField (Handle, id_mColorBackgroundBorder, value);
			}
		}

		/// <summary>
		/// ID for mColorBadgeText. Writing it changes only the Java field and does not go through
		/// the Java setBadgeTextColor method wrapped by SetBadgeTextColor.
		/// </summary>
		static IntPtr id_mColorBadgeText;
		[Register("mColorBadgeText")]
		protected int MColorBadgeText {
			get {
				if (id_mColorBadgeText == IntPtr.Zero)
					id_mColorBadgeText = JNIEnv.GetFieldID (class_ref, "mColorBadgeText", "I");
				return JNIEnv.GetIntField (Handle, id_mColorBadgeText);
			}
			set {
				if (id_mColorBadgeText == IntPtr.Zero)
					id_mColorBadgeText = JNIEnv.GetFieldID (class_ref, "mColorBadgeText", "I");
				JNIEnv.SetField (Handle, id_mColorBadgeText, value);
			}
		}

		/// <summary>
		/// ID for the PointF field mControlPoint. The getter returns a wrapper for whatever Java
		/// PointF the field refers to at the moment of the call.
		/// </summary>
		static IntPtr id_mControlPoint;
		[Register("mControlPoint")]
		protected PointF MControlPoint {
			get {
				if (id_mControlPoint == IntPtr.Zero)
					id_mControlPoint = JNIEnv.GetFieldID (class_ref, "mControlPoint", "Landroid/graphics/PointF;");
				return GetObject<global::Android.Graphics.PointF> (JNIEnv.GetObjectField (Handle, id_mControlPoint), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mControlPoint == IntPtr.Zero)
					id_mControlPoint = JNIEnv.GetFieldID (class_ref, "mControlPoint", "Landroid/graphics/PointF;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mControlPoint, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// The Java field is spelled mDefalutRadius, and the lookup string must keep that spelling.
		/// GetFieldID matches names character for character, so correcting the spelling only here
		/// would make the lookup fail.
		/// </summary>
		static IntPtr id_mDefalutRadius;
		[Register("mDefalutRadius")]
		protected float MDefalutRadius {
			get {
				if (id_mDefalutRadius == IntPtr.Zero)
					id_mDefalutRadius = JNIEnv.GetFieldID (class_ref, "mDefalutRadius", "F");
				return JNIEnv.GetFloatField (Handle, id_mDefalutRadius);
			}
			set {
				if (id_mDefalutRadius == IntPtr.Zero)
					id_mDefalutRadius = JNIEnv.GetFieldID (class_ref, "mDefalutRadius", "F");
				JNIEnv.SetField (Handle, id_mDefalutRadius, value);
			}
		}

		/// <summary>
		/// ID for mDragCenter. The public DragCenter property further down reads through the Java
		/// getDragCenter method instead, so an override of that method changes DragCenter but not
		/// this field accessor.
		/// </summary>
		static IntPtr id_mDragCenter;
		[Register("mDragCenter")]
		protected PointF MDragCenter {
			get {
				if (id_mDragCenter == IntPtr.Zero)
					id_mDragCenter = JNIEnv.GetFieldID (class_ref, "mDragCenter", "Landroid/graphics/PointF;");
				return GetObject<global::Android.Graphics.PointF> (JNIEnv.GetObjectField (Handle, id_mDragCenter), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mDragCenter == IntPtr.Zero)
					id_mDragCenter = JNIEnv.GetFieldID (class_ref, "mDragCenter", "Landroid/graphics/PointF;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mDragCenter, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Z is the JNI descriptor for boolean. GetBooleanField and SetField move it as a C# bool
		/// with no references involved.
		/// </summary>
		static IntPtr id_mDragOutOfRange;
		[Register("mDragOutOfRange")]
		protected bool MDragOutOfRange {
			get {
				if (id_mDragOutOfRange == IntPtr.Zero)
					id_mDragOutOfRange = JNIEnv.GetFieldID (class_ref, "mDragOutOfRange", "Z");
				return JNIEnv.GetBooleanField (Handle, id_mDragOutOfRange);
			}
			set {
				if (id_mDragOutOfRange == IntPtr.Zero)
					id_mDragOutOfRange = JNIEnv.GetFieldID (class_ref, "mDragOutOfRange", "Z");
				JNIEnv.SetField (Handle, id_mDragOutOfRange, value);
			}
		}

		/// <summary>
		/// ID for the Path field mDragPath, a reference field handled through GetObject and a
		/// deleted local reference like the other object fields.
		/// </summary>
		static IntPtr id_mDragPath;
		[Register("mDragPath")]
		protected Path MDragPath {
			get {
				if (id_mDragPath == IntPtr.Zero)
					id_mDragPath = JNIEnv.GetFieldID (class_ref, "mDragPath", "Landroid/graphics/Path;");
				return GetObject<global::Android.Graphics.Path> (JNIEnv.GetObjectField (Handle, id_mDragPath), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mDragPath == IntPtr.Zero)
					id_mDragPath = JNIEnv.GetFieldID (class_ref, "mDragPath", "Landroid/graphics/Path;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mDragPath, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		static IntPtr id_mDragQuadrant;
		[Register("mDragQuadrant")]
		protected int MDragQuadrant {
			get {
				if (id_mDragQuadrant == IntPtr.Zero)
					id_mDragQuadrant = JNIEnv.GetFieldID (class_ref, "mDragQuadrant", "I");
				return JNIEnv.GetIntField (Handle, id_mDragQuadrant);
			}
			set {
				if (id_mDragQuadrant == IntPtr.Zero)
					id_mDragQuadrant = JNIEnv.GetFieldID (class_ref, "mDragQuadrant", "I");
				JNIEnv.SetField (Handle, id_mDragQuadrant, value);
			}
		}

		/// <summary>
		/// The descriptor names the nested Java interface Badge$OnDragStateChangedListener. The
		/// getter maps the stored object to the C# interface IBadgeOnDragStateChangedListener
		/// through GetObject.
		/// </summary>
		static IntPtr id_mDragStateChangedListener;
		[Register("mDragStateChangedListener")]
		protected IBadgeOnDragStateChangedListener MDragStateChangedListener {
			get {
				if (id_mDragStateChangedListener == IntPtr.Zero)
					id_mDragStateChangedListener = JNIEnv.GetFieldID (class_ref, "mDragStateChangedListener", "Lq/valrorex/badgeview/Badge$OnDragStateChangedListener;");
				return GetObject<global::Q.Valrorex.Badgeview.IBadgeOnDragStateChangedListener> (JNIEnv.GetObjectField (Handle, id_mDragStateChangedListener), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mDragStateChangedListener == IntPtr.Zero)
					id_mDragStateChangedListener = JNIEnv.GetFieldID (class_ref, "mDragStateChangedListener", "Lq/valrorex/badgeview/Badge$OnDragStateChangedListener;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mDragStateChangedListener, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// mDraggable and mDragging are separate Java booleans with separate IDs. IsDraggable below
		/// reads through the Java isDraggable method, not through this field.
		/// </summary>
		static IntPtr id_mDraggable;
		[Register("mDraggable")]
		protected bool MDraggable {
			get {
				if (id_mDraggable == IntPtr.Zero)
					id_mDraggable = JNIEnv.GetFieldID (class_ref, "mDraggable", "Z");
				return JNIEnv.GetBooleanField (Handle, id_mDraggable);
			}
			set {
				if (id_mDraggable == IntPtr.Zero)
					id_mDraggable = JNIEnv.GetFieldID (class_ref, "mDraggable", "Z");
				JNIEnv.SetField (Handle, id_mDraggable, value);
			}
		}

		/// <summary>
		/// ID for the boolean mDragging. It sits beside mDraggable but is a distinct field, so
		/// setting one does not change the other.
		/// </summary>
		static IntPtr id_mDragging;
		[Register("mDragging")]
		protected bool MDragging {
			get {
				if (id_mDragging == IntPtr.Zero)
					id_mDragging = JNIEnv.GetFieldID (class_ref, "mDragging", "Z");
				return JNIEnv.GetBooleanField (Handle, id_mDragging);
			}
			set {
				if (id_mDragging == IntPtr.Zero)
					id_mDragging = JNIEnv.GetFieldID (class_ref, "mDragging", "Z");
				JNIEnv.SetField (Handle, id_mDragging, value);
			}
		}

		/// <summary>
		/// The Drawable descriptor uses the android/graphics/drawable package, which the C# binding
		/// places in Android.Graphics.Drawables.
		/// </summary>
		static IntPtr id_mDrawableBackground;
		[Register("mDrawableBackground")]
		protected Drawable MDrawableBackground {
			get {
				if (id_mDrawableBackground == IntPtr.Zero)
					id_mDrawableBackground = JNIEnv.GetFieldID (class_ref, "mDrawableBackground", "Landroid/graphics/drawable/Drawable;");
				return GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.GetObjectField (Handle, id_mDrawableBackground), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mDrawableBackground == IntPtr.Zero)
					id_mDrawableBackground = JNIEnv.GetFieldID (class_ref, "mDrawableBackground", "Landroid/graphics/drawable/Drawable;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mDrawableBackground, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// ID for the boolean mDrawableBackgroundClip. Writing it does not go through either
		/// SetBadgeBackground overload, including the one that takes a clip flag.
		/// </summary>
		static IntPtr id_mDrawableBackgroundClip;
		[Register("mDrawableBackgroundClip")]
		protected bool MDrawableBackgroundClip {
			get {
				if (id_mDrawableBackgroundClip == IntPtr.Zero)
					id_mDrawableBackgroundClip = JNIEnv.GetFieldID (class_ref, "mDrawableBackgroundClip", "Z");
				return JNIEnv.GetBooleanField (Handle, id_mDrawableBackgroundClip);
			}
			set {
				if (id_mDrawableBackgroundClip == IntPtr.Zero)
					id_mDrawableBackgroundClip = JNIEnv.GetFieldID (class_ref, "mDrawableBackgroundClip", "Z");
				JNIEnv.SetField (Handle, id_mDrawableBackgroundClip, value);
			}
		}

		/// <summary>
		/// ID for the boolean mExact. IsExactMode and SetExactMode below go through Java methods,
		/// while this property touches the field alone.
		/// </summary>
		static IntPtr id_mExact;
		[Register("mExact")]
		protected bool MExact {
			get {
				if (id_mExact == IntPtr.Zero)
					id_mExact = JNIEnv.GetFieldID (class_ref, "mExact", "Z");
				return JNIEnv.GetBooleanField (Handle, id_mExact);
			}
			set {
				if (id_mExact == IntPtr.Zero)
					id_mExact = JNIEnv.GetFieldID (class_ref, "mExact", "Z");
				JNIEnv.SetField (Handle, id_mExact, value);
			}
		}

		/// <summary>
		/// ID for the float mFinalDragDistance, read and written with GetFloatField and SetField
		/// like the other F fields.
		/// </summary>
		static IntPtr id_mFinalDragDistance;
		[Register("mFinalDragDistance")]
		protected float MFinalDragDistance {
			get {
				if (id_mFinalDragDistance == IntPtr.Zero)
					id_mFinalDragDistance = JNIEnv.GetFieldID (class_ref, "mFinalDragDistance", "F");
				return JNIEnv.GetFloatField (Handle, id_mFinalDragDistance);
			}
			set {
				if (id_mFinalDragDistance == IntPtr.Zero)
					id_mFinalDragDistance = JNIEnv.GetFieldID (class_ref, "mFinalDragDistance", "F");
				JNIEnv.SetField (Handle, id_mFinalDragDistance, value);
			}
		}

		/// <summary>
		/// ID for mGravityOffsetX. GetGravityOffsetX below calls a Java method with a flag instead,
		/// so the two can return different numbers for the same object.
		/// </summary>
		static IntPtr id_mGravityOffsetX;
		[Register("mGravityOffsetX")]
		protected float MGravityOffsetX {
			get {
				if (id_mGravityOffsetX == IntPtr.Zero)
					id_mGravityOffsetX = JNIEnv.GetFieldID (class_ref, "mGravityOffsetX", "F");
				return JNIEnv.GetFloatField (Handle, id_mGravityOffsetX);
			}
			set {
				if (id_mGravityOffsetX == IntPtr.Zero)
					id_mGravityOffsetX = JNIEnv.GetFieldID (class_ref, "mGravityOffsetX", "F");
				JNIEnv.SetField (Handle, id_mGravityOffsetX, value);
			}
		}

		/// <summary>
		/// ID for mGravityOffsetY, the vertical counterpart of mGravityOffsetX, with its own
		/// lookup.
		/// </summary>
		static IntPtr id_mGravityOffsetY;
		[Register("mGravityOffsetY")]
		protected float MGravityOffsetY {
			get {
				if (id_mGravityOffsetY == IntPtr.Zero)
					id_mGravityOffsetY = JNIEnv.GetFieldID (class_ref, "mGravityOffsetY", "F");
				return JNIEnv.GetFloatField (Handle, id_mGravityOffsetY);
			}
			set {
				if (id_mGravityOffsetY == IntPtr.Zero)
					id_mGravityOffsetY = JNIEnv.GetFieldID (class_ref, "mGravityOffsetY", "F");
				JNIEnv.SetField (Handle, id_mGravityOffsetY, value);
			}
		}

		/// <summary>
		/// ID for the int field mHeight, which is separate from the Height that the View base class
		/// reports.
		/// </summary>
		static IntPtr id_mHeight;
		[Register("mHeight")]
		protected int MHeight {
			get {
				if (id_mHeight == IntPtr.Zero)
					id_mHeight = JNIEnv.GetFieldID (class_ref, "mHeight", "I");
				return JNIEnv.GetIntField (Handle, id_mHeight);
			}
			set {
				if (id_mHeight == IntPtr.Zero)
					id_mHeight = JNIEnv.GetFieldID (class_ref, "mHeight", "I");
				JNIEnv.SetField (Handle, id_mHeight, value);
			}
		}

		/// <summary>
		/// java.util.List is exposed as a non-generic IList through JavaList, so elements come back
		/// as untyped objects that callers must cast. The setter turns any IList into a Java list
		/// handle before storing it.
		/// </summary>
		static IntPtr id_mInnertangentPoints;
		[Register("mInnertangentPoints")]
		protected IList MInnertangentPoints {
			get {
				if (id_mInnertangentPoints == IntPtr.Zero)
					id_mInnertangentPoints = JNIEnv.GetFieldID (class_ref, "mInnertangentPoints", "Ljava/util/List;");
				return JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, id_mInnertangentPoints), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mInnertangentPoints == IntPtr.Zero)
					id_mInnertangentPoints = JNIEnv.GetFieldID (class_ref, "mInnertangentPoints", "Ljava/util/List;");
				IntPtr local_value = JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mInnertangentPoints, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// ID for the PointF field mRowBadgeCenter, which is resolved separately from mBadgeCenter
		/// even though both hold PointF values.
		/// </summary>
		static IntPtr id_mRowBadgeCenter;
		[Register("mRowBadgeCenter")]
		protected PointF MRowBadgeCenter {
			get {
				if (id_mRowBadgeCenter == IntPtr.Zero)
					id_mRowBadgeCenter = JNIEnv.GetFieldID (class_ref, "mRowBadgeCenter", "Landroid/graphics/PointF;");
				return GetObject<global::Android.Graphics.PointF> (JNIEnv.GetObjectField (Handle, id_mRowBadgeCenter), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mRowBadgeCenter == IntPtr.Zero)
					id_mRowBadgeCenter = JNIEnv.GetFieldID (class_ref, "mRowBadgeCenter", "Landroid/graphics/PointF;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mRowBadgeCenter, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// ID for the boolean mShowShadow. Writing it does not go through the Java setShowShadow
		/// method that SetShowShadow calls.
		/// </summary>
		static IntPtr id_mShowShadow;
		[Register("mShowShadow")]
		protected bool MShowShadow {
			get {
				if (id_mShowShadow == IntPtr.Zero)
					id_mShowShadow = JNIEnv.GetFieldID (class_ref, "mShowShadow", "Z");
				return JNIEnv.GetBooleanField (Handle, id_mShowShadow);
			}
			set {
				if (id_mShowShadow == IntPtr.Zero)
					id_mShowShadow = JNIEnv.GetFieldID (class_ref, "mShowShadow", "Z");
				JNIEnv.SetField (Handle, id_mShowShadow, value);
			}
		}

		/// <summary>
		/// ID for mTargetView, declared with the base android/view/View type, so the getter always
		/// returns a View wrapper whatever subclass the Java object is.
		/// </summary>
		static IntPtr id_mTargetView;
		[Register("mTargetView")]
		protected View MTargetView {
			get {
				if (id_mTargetView == IntPtr.Zero)
					id_mTargetView = JNIEnv.GetFieldID (class_ref, "mTargetView", "Landroid/view/View;");
				return GetObject<global::Android.Views.View> (JNIEnv.GetObjectField (Handle, id_mTargetView), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mTargetView == IntPtr.Zero)
					id_mTargetView = JNIEnv.GetFieldID (class_ref, "mTargetView", "Landroid/view/View;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mTargetView, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// ID for the int field mWidth, the horizontal counterpart of mHeight.
		/// </summary>
		static IntPtr id_mWidth;
		[Register("mWidth")]
		protected int MWidth {
			get {
				if (id_mWidth == IntPtr.Zero)
					id_mWidth = JNIEnv.GetFieldID (class_ref, "mWidth", "I");
				return JNIEnv.GetIntField (Handle, id_mWidth);
			}
			set {
				if (id_mWidth == IntPtr.Zero)
					id_mWidth = JNIEnv.GetFieldID (class_ref, "mWidth", "I");
				JNIEnv.SetField (Handle, id_mWidth, value);
			}
		}

		/// <summary>
		/// Holds the JNI class reference that FindClass fills in on the first use of class_ref. The
		/// new modifier hides the View base member, so this binding resolves its own Java class
		/// instead of android.view.View.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Each field ID, method ID and constructor lookup in this class starts from this
		/// reference. FindClass returns the cached handle once java_class_handle is set.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("q/valrorex/badgeview/QBadgeView", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together set the dispatch cut-off tested by each method
		/// below. When GetType() equals ThresholdType the object is exactly this binding, and a
		/// normal virtual JNI call is made. Otherwise the object is a managed subclass, and the
		/// call goes nonvirtually to ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns the binding type itself, so any managed subclass compares unequal and takes the
		/// nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (QBadgeView); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example one returned
		/// by GetObject. The transfer value tells the base class whether to take over the given
		/// reference.
		/// </summary>
		protected QBadgeView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID for QBadgeView(Context). It is cached once and used only when the
		/// exact QBadgeView type is being constructed.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/constructor[@name='QBadgeView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe QBadgeView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java object already exists and this managed peer is
			// being attached to it, so creating a second Java instance would be wrong.
			if (Handle != IntPtr.Zero)
				return;

			// stackalloc keeps the argument array on the stack for the length of the call.
			// JValue(context) stores the context's JNI handle, so the managed context must stay
			// reachable until the call ends.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// For a managed subclass, the instance is created from the Java type matched to
			// GetType(), so that Java virtual calls reach the subclass's overrides. The
			// constructor ID cached below belongs to QBadgeView and is not used on this path.
			if (GetType () != typeof (QBadgeView)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance allocates the object and SetHandle attaches it before
				// FinishCreateInstance runs the Java constructor. Callbacks fired from inside the
				// Java constructor therefore already find this managed peer.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// The constructor is looked up as the method named <init> with the signature
			// (Landroid/content/Context;)V, meaning one Context argument and a void return.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// The handle is attached with TransferLocalRef, so the local reference from
			// StartCreateInstance is taken over by this wrapper and not leaked.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			// Keeps the managed context alive until after the JNI calls that read its handle from
			// the argument array.
			GC.KeepAlive (context);
		}

		/// <summary>
		/// Caches the delegate that Java calls for getBadgeBackground. It is built once and kept in
		/// this static field, so it stays referenced, and is not collected, while Java holds the
		/// native pointer.
		/// </summary>
		static Delegate cb_getBadgeBackground;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on BadgeBackground. The runtime
		/// looks this method up by that name when a managed subclass is registered with Java, so
		/// renaming it without updating the attribute breaks the override.
		/// </summary>
		static Delegate GetGetBadgeBackgroundHandler ()
		{
			// CreateDelegate wraps the callback so that a managed exception thrown inside it is
			// passed back to Java as a Java exception, rather than escaping through native frames.
			if (cb_getBadgeBackground == null)
				cb_getBadgeBackground = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBadgeBackground);
			return cb_getBadgeBackground;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer is used because the this reference belongs to the
		/// calling Java frame. The result goes back as a new local reference that Java then owns.
		/// </summary>
		static IntPtr n_GetBadgeBackground (IntPtr jnienv, IntPtr native__this)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BadgeBackground);
		}
#pragma warning restore 0169

		static IntPtr id_getBadgeBackground;
		/// <summary>
		/// Reads the badge background drawable through the Java getBadgeBackground method. As a
		/// virtual member it can be overridden in C#, and Java sees that override when the object
		/// is a managed subclass.
		/// </summary>
		public virtual global::Android.Graphics.Drawables.Drawable BadgeBackground {
			// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='getBadgeBackground' and count(parameter)=0]"
			[Register ("getBadgeBackground", "()Landroid/graphics/drawable/Drawable;", "GetGetBadgeBackgroundHandler")]
			get {
				if (id_getBadgeBackground == IntPtr.Zero)
					id_getBadgeBackground = JNIEnv.GetMethodID (class_ref, "getBadgeBackground", "()Landroid/graphics/drawable/Drawable;");
				// The exact-type test prevents endless recursion. Example: a subclass overrides
				// BadgeBackground and calls base.BadgeBackground. GetType() differs from
				// ThresholdType, so CallNonvirtualObjectMethod runs QBadgeView's own Java
				// getBadgeBackground, instead of the subclass's Java method, which would call the
				// override again.
				if (GetType () == ThresholdType)
					return GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallObjectMethod (Handle, id_getBadgeBackground), JniHandleOwnership.TransferLocalRef);
				else
					return GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBadgeBackground", "()Landroid/graphics/drawable/Drawable;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the Java getBadgeBackgroundColor callback, created once so it is
		/// never collected while registered.
		/// </summary>
		static Delegate cb_getBadgeBackgroundColor;
#pragma warning disable 0169
		static Delegate GetGetBadgeBackgroundColorHandler ()
		{
			if (cb_getBadgeBackgroundColor == null)
				cb_getBadgeBackgroundColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBadgeBackgroundColor);
			return cb_getBadgeBackgroundColor;
		}

		/// <summary>
		/// Returns the managed int straight to Java. No conversion or reference handling is needed
		/// for a JNI int.
		/// </summary>
		static int n_GetBadgeBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BadgeBackgroundColor;
		}
#pragma warning restore 0169

		static IntPtr id_getBadgeBackgroundColor;
		/// <summary>
		/// Gets the background colour through the Java getBadgeBackgroundColor method, not through
		/// the MColorBackground field, so Java-side logic in that method applies.
		/// </summary>
		public virtual int BadgeBackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='getBadgeBackgroundColor' and count(parameter)=0]"
			[Register ("getBadgeBackgroundColor", "()I", "GetGetBadgeBackgroundColorHandler")]
			get {
				if (id_getBadgeBackgroundColor == IntPtr.Zero)
					id_getBadgeBackgroundColor = JNIEnv.GetMethodID (class_ref, "getBadgeBackgroundColor", "()I");
				// Same dispatch rule as every method here: a virtual call for the exact type, or a
				// nonvirtual call on ThresholdClass for a subclass. On the subclass path the
				// method ID is looked up again on each call instead of being cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getBadgeBackgroundColor);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBadgeBackgroundColor", "()I"));
			}
		}

		static Delegate cb_getBadgeGravity;
#pragma warning disable 0169
		static Delegate GetGetBadgeGravityHandler ()
		{
			if (cb_getBadgeGravity == null)
				cb_getBadgeGravity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBadgeGravity);
			return cb_getBadgeGravity;
		}

		/// <summary>
		/// Java-to-managed bridge for getBadgeGravity. It finds the existing managed peer for the
		/// Java this reference and reads its BadgeGravity property, which may be a subclass
		/// override.
		/// </summary>
		static int n_GetBadgeGravity (IntPtr jnienv, IntPtr native__this)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BadgeGravity;
		}
#pragma warning restore 0169

		static IntPtr id_getBadgeGravity;
		/// <summary>
		/// Gravity as an int returned by the Java getBadgeGravity method. Its allowed values are
		/// set by Java code, not checked here.
		/// </summary>
		public virtual int BadgeGravity {
			// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='getBadgeGravity' and count(parameter)=0]"
			[Register ("getBadgeGravity", "()I", "GetGetBadgeGravityHandler")]
			get {
				if (id_getBadgeGravity == IntPtr.Zero)
					id_getBadgeGravity = JNIEnv.GetMethodID (class_ref, "getBadgeGravity", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getBadgeGravity);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBadgeGravity", "()I"));
			}
		}

		static Delegate cb_getBadgeNumber;
#pragma warning disable 0169
		static Delegate GetGetBadgeNumberHandler ()
		{
			if (cb_getBadgeNumber == null)
				cb_getBadgeNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBadgeNumber);
			return cb_getBadgeNumber;
		}

		/// <summary>
		/// Bridge for getBadgeNumber. The int result needs no reference handling on the way back to
		/// Java.
		/// </summary>
		static int n_GetBadgeNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BadgeNumber;
		}
#pragma warning restore 0169

		static IntPtr id_getBadgeNumber;
		/// <summary>
		/// Number read through the Java getBadgeNumber method. SetBadgeNumber writes it through the
		/// matching Java setter.
		/// </summary>
		public virtual int BadgeNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='getBadgeNumber' and count(parameter)=0]"
			[Register ("getBadgeNumber", "()I", "GetGetBadgeNumberHandler")]
			get {
				if (id_getBadgeNumber == IntPtr.Zero)
					id_getBadgeNumber = JNIEnv.GetMethodID (class_ref, "getBadgeNumber", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getBadgeNumber);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBadgeNumber", "()I"));
			}
		}

		static Delegate cb_getBadgeText;
#pragma warning disable 0169
		static Delegate GetGetBadgeTextHandler ()
		{
			if (cb_getBadgeText == null)
				cb_getBadgeText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBadgeText);
			return cb_getBadgeText;
		}

		/// <summary>
		/// NewString turns the managed result into a Java string local reference, which the Java
		/// caller takes over as the method's return value.
		/// </summary>
		static IntPtr n_GetBadgeText (IntPtr jnienv, IntPtr native__this)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BadgeText);
		}
#pragma warning restore 0169

		static IntPtr id_getBadgeText;
		/// <summary>
		/// Badge text read through the Java getBadgeText method and turned into a .NET string.
		/// </summary>
		public virtual string BadgeText {
			// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='getBadgeText' and count(parameter)=0]"
			[Register ("getBadgeText", "()Ljava/lang/String;", "GetGetBadgeTextHandler")]
			get {
				if (id_getBadgeText == IntPtr.Zero)
					id_getBadgeText = JNIEnv.GetMethodID (class_ref, "getBadgeText", "()Ljava/lang/String;");
				// GetString copies the characters into a .NET string and, because of
				// TransferLocalRef, releases the Java local reference returned by
				// CallObjectMethod.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBadgeText), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBadgeText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getBadgeTextColor;
#pragma warning disable 0169
		static Delegate GetGetBadgeTextColorHandler ()
		{
			if (cb_getBadgeTextColor == null)
				cb_getBadgeTextColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBadgeTextColor);
			return cb_getBadgeTextColor;
		}

		/// <summary>
		/// Bridge for getBadgeTextColor, returning the managed int as the JNI int result.
		/// </summary>
		static int n_GetBadgeTextColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BadgeTextColor;
		}
#pragma warning restore 0169

		static IntPtr id_getBadgeTextColor;
		/// <summary>
		/// Text colour read through the Java getBadgeTextColor method rather than from
		/// MColorBadgeText.
		/// </summary>
		public virtual int BadgeTextColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='getBadgeTextColor' and count(parameter)=0]"
			[Register ("getBadgeTextColor", "()I", "GetGetBadgeTextColorHandler")]
			get {
				if (id_getBadgeTextColor == IntPtr.Zero)
					id_getBadgeTextColor = JNIEnv.GetMethodID (class_ref, "getBadgeTextColor", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getBadgeTextColor);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBadgeTextColor", "()I"));
			}
		}

		static Delegate cb_getDragCenter;
#pragma warning disable 0169
		static Delegate GetGetDragCenterHandler ()
		{
			if (cb_getDragCenter == null)
				cb_getDragCenter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDragCenter);
			return cb_getDragCenter;
		}

		/// <summary>
		/// Bridge for getDragCenter. The returned PointF wrapper is turned into a new local
		/// reference for Java.
		/// </summary>
		static IntPtr n_GetDragCenter (IntPtr jnienv, IntPtr native__this)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DragCenter);
		}
#pragma warning restore 0169

		static IntPtr id_getDragCenter;
		/// <summary>
		/// Drag centre read through the Java getDragCenter method. Compare the protected
		/// MDragCenter, which reads the field directly.
		/// </summary>
		public virtual global::Android.Graphics.PointF DragCenter {
			// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='getDragCenter' and count(parameter)=0]"
			[Register ("getDragCenter", "()Landroid/graphics/PointF;", "GetGetDragCenterHandler")]
			get {
				if (id_getDragCenter == IntPtr.Zero)
					id_getDragCenter = JNIEnv.GetMethodID (class_ref, "getDragCenter", "()Landroid/graphics/PointF;");
				if (GetType () == ThresholdType)
					return GetObject<global::Android.Graphics.PointF> (JNIEnv.CallObjectMethod (Handle, id_getDragCenter), JniHandleOwnership.TransferLocalRef);
				else
					return GetObject<global::Android.Graphics.PointF> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDragCenter", "()Landroid/graphics/PointF;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for isDraggable. Java boolean getters named isX are bound as C#
		/// properties named IsX.
		/// </summary>
		static Delegate cb_isDraggable;
#pragma warning disable 0169
		static Delegate GetIsDraggableHandler ()
		{
			if (cb_isDraggable == null)
				cb_isDraggable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDraggable);
			return cb_isDraggable;
		}

		/// <summary>
		/// Returns a C# bool, which the wrapper hands to Java as a JNI boolean.
		/// </summary>
		static bool n_IsDraggable (IntPtr jnienv, IntPtr native__this)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDraggable;
		}
#pragma warning restore 0169

		static IntPtr id_isDraggable;
		/// <summary>
		/// Whether dragging is enabled, as reported by the Java isDraggable method.
		/// </summary>
		public virtual bool IsDraggable {
			// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='isDraggable' and count(parameter)=0]"
			[Register ("isDraggable", "()Z", "GetIsDraggableHandler")]
			get {
				if (id_isDraggable == IntPtr.Zero)
					id_isDraggable = JNIEnv.GetMethodID (class_ref, "isDraggable", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isDraggable);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDraggable", "()Z"));
			}
		}

		static Delegate cb_isExactMode;
#pragma warning disable 0169
		static Delegate GetIsExactModeHandler ()
		{
			if (cb_isExactMode == null)
				cb_isExactMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsExactMode);
			return cb_isExactMode;
		}

		/// <summary>
		/// Bridge for isExactMode, reading the possibly overridden managed property.
		/// </summary>
		static bool n_IsExactMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsExactMode;
		}
#pragma warning restore 0169

		static IntPtr id_isExactMode;
		/// <summary>
		/// Exact-mode flag as reported by the Java isExactMode method. SetExactMode below is the
		/// matching write path.
		/// </summary>
		public virtual bool IsExactMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='isExactMode' and count(parameter)=0]"
			[Register ("isExactMode", "()Z", "GetIsExactModeHandler")]
			get {
				if (id_isExactMode == IntPtr.Zero)
					id_isExactMode = JNIEnv.GetMethodID (class_ref, "isExactMode", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isExactMode);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isExactMode", "()Z"));
			}
		}

		static Delegate cb_isShowShadow;
#pragma warning disable 0169
		static Delegate GetIsShowShadowHandler ()
		{
			if (cb_isShowShadow == null)
				cb_isShowShadow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowShadow);
			return cb_isShowShadow;
		}

		/// <summary>
		/// Bridge for isShowShadow, returning the managed property value to Java.
		/// </summary>
		static bool n_IsShowShadow (IntPtr jnienv, IntPtr native__this)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsShowShadow;
		}
#pragma warning restore 0169

		static IntPtr id_isShowShadow;
		/// <summary>
		/// Shadow flag as reported by the Java isShowShadow method. SetShowShadow is the matching
		/// write path.
		/// </summary>
		public virtual bool IsShowShadow {
			// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='isShowShadow' and count(parameter)=0]"
			[Register ("isShowShadow", "()Z", "GetIsShowShadowHandler")]
			get {
				if (id_isShowShadow == IntPtr.Zero)
					id_isShowShadow = JNIEnv.GetMethodID (class_ref, "isShowShadow", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isShowShadow);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isShowShadow", "()Z"));
			}
		}

		static Delegate cb_getTargetView;
#pragma warning disable 0169
		static Delegate GetGetTargetViewHandler ()
		{
			if (cb_getTargetView == null)
				cb_getTargetView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetView);
			return cb_getTargetView;
		}

		/// <summary>
		/// Bridge for getTargetView, wrapping the managed result as a new local reference for Java.
		/// </summary>
		static IntPtr n_GetTargetView (IntPtr jnienv, IntPtr native__this)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TargetView);
		}
#pragma warning restore 0169

		static IntPtr id_getTargetView;
		/// <summary>
		/// Target view as returned by the Java getTargetView method. BindTarget is the method that
		/// passes a view to Java.
		/// </summary>
		public virtual global::Android.Views.View TargetView {
			// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='getTargetView' and count(parameter)=0]"
			[Register ("getTargetView", "()Landroid/view/View;", "GetGetTargetViewHandler")]
			get {
				if (id_getTargetView == IntPtr.Zero)
					id_getTargetView = JNIEnv.GetMethodID (class_ref, "getTargetView", "()Landroid/view/View;");
				if (GetType () == ThresholdType)
					return GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getTargetView), JniHandleOwnership.TransferLocalRef);
				else
					return GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTargetView", "()Landroid/view/View;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for animateHide. Its name encodes the PointF parameter type, so each
		/// overload gets its own cache field.
		/// </summary>
		static Delegate cb_animateHide_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetAnimateHide_Landroid_graphics_PointF_Handler ()
		{
			if (cb_animateHide_Landroid_graphics_PointF_ == null)
				cb_animateHide_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnimateHide_Landroid_graphics_PointF_);
			return cb_animateHide_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// The center argument is wrapped with DoNotTransfer because the Java caller still owns
		/// that reference. The managed override receives a wrapper for the same Java PointF.
		/// </summary>
		static void n_AnimateHide_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_center)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF center = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_center, JniHandleOwnership.DoNotTransfer);
			__this.AnimateHide (center);
		}
#pragma warning restore 0169

		static IntPtr id_animateHide_Landroid_graphics_PointF_;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='animateHide' and count(parameter)=1 and parameter[1][@type='android.graphics.PointF']]"
		[Register ("animateHide", "(Landroid/graphics/PointF;)V", "GetAnimateHide_Landroid_graphics_PointF_Handler")]
		protected virtual unsafe void AnimateHide (global::Android.Graphics.PointF center)
		{
			// The ID is resolved against the full signature (Landroid/graphics/PointF;)V, so only
			// the one-PointF overload of animateHide can match.
			if (id_animateHide_Landroid_graphics_PointF_ == IntPtr.Zero)
				id_animateHide_Landroid_graphics_PointF_ = JNIEnv.GetMethodID (class_ref, "animateHide", "(Landroid/graphics/PointF;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (center);
			// A subclass that overrides AnimateHide and calls base.AnimateHide(center) lands in
			// the nonvirtual branch, which runs QBadgeView's Java animateHide directly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_animateHide_Landroid_graphics_PointF_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animateHide", "(Landroid/graphics/PointF;)V"), __args);
			// Keeps the PointF wrapper alive until the call that read its handle from the argument
			// array has returned.
			GC.KeepAlive (center);
		}

		static Delegate cb_bindTarget_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetBindTarget_Landroid_view_View_Handler ()
		{
			if (cb_bindTarget_Landroid_view_View_ == null)
				cb_bindTarget_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BindTarget_Landroid_view_View_);
			return cb_bindTarget_Landroid_view_View_;
		}

		/// <summary>
		/// Bridge for bindTarget. It wraps the Java view argument without taking ownership, calls
		/// the managed BindTarget, and returns its IBadge result to Java as a new local reference.
		/// </summary>
		static IntPtr n_BindTarget_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_targetView)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View targetView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_targetView, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BindTarget (targetView));
		}
#pragma warning restore 0169

		static IntPtr id_bindTarget_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='bindTarget' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bindTarget", "(Landroid/view/View;)Lq/valrorex/badgeview/Badge;", "GetBindTarget_Landroid_view_View_Handler")]
		public virtual unsafe global::Q.Valrorex.Badgeview.IBadge BindTarget (global::Android.Views.View targetView)
		{
			// The method ID names the return type Badge in the signature, which is why the result
			// is wrapped as IBadge rather than as QBadgeView.
			if (id_bindTarget_Landroid_view_View_ == IntPtr.Zero)
				id_bindTarget_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "bindTarget", "(Landroid/view/View;)Lq/valrorex/badgeview/Badge;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (targetView);
			// The result is kept in a local variable so that GC.KeepAlive on targetView can run
			// after the JNI call and before returning.
			global::Q.Valrorex.Badgeview.IBadge __ret;
			if (GetType () == ThresholdType)
				__ret = GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod  (Handle, id_bindTarget_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bindTarget", "(Landroid/view/View;)Lq/valrorex/badgeview/Badge;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps targetView alive until Java has finished reading the handle passed in the
			// argument array.
			GC.KeepAlive (targetView);
			return __ret;
		}

		static Delegate cb_createBadgeBitmap;
#pragma warning disable 0169
		static Delegate GetCreateBadgeBitmapHandler ()
		{
			if (cb_createBadgeBitmap == null)
				cb_createBadgeBitmap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateBadgeBitmap);
			return cb_createBadgeBitmap;
		}

		/// <summary>
		/// Bridge for createBadgeBitmap, called from Java when a managed subclass overrides
		/// CreateBadgeBitmap.
		/// </summary>
		static IntPtr n_CreateBadgeBitmap (IntPtr jnienv, IntPtr native__this)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateBadgeBitmap ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for createBadgeBitmap. The method is protected, so it is reachable from
		/// subclasses and from Java, not from outside callers.
		/// </summary>
		static IntPtr id_createBadgeBitmap;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='createBadgeBitmap' and count(parameter)=0]"
		[Register ("createBadgeBitmap", "()Landroid/graphics/Bitmap;", "GetCreateBadgeBitmapHandler")]
		protected virtual global::Android.Graphics.Bitmap CreateBadgeBitmap ()
		{
			if (id_createBadgeBitmap == IntPtr.Zero)
				id_createBadgeBitmap = JNIEnv.GetMethodID (class_ref, "createBadgeBitmap", "()Landroid/graphics/Bitmap;");
			// The returned Bitmap wrapper takes over the local reference from CallObjectMethod
			// through TransferLocalRef.
			if (GetType () == ThresholdType)
				return GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod  (Handle, id_createBadgeBitmap), JniHandleOwnership.TransferLocalRef);
			else
				return GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBadgeBitmap", "()Landroid/graphics/Bitmap;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getBadgePadding_Z;
#pragma warning disable 0169
		static Delegate GetGetBadgePadding_ZHandler ()
		{
			if (cb_getBadgePadding_Z == null)
				cb_getBadgePadding_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, float>) n_GetBadgePadding_Z);
			return cb_getBadgePadding_Z;
		}

		/// <summary>
		/// Bridge for getBadgePadding(boolean). Java's flag reaches the managed method unchanged as
		/// a C# bool.
		/// </summary>
		static float n_GetBadgePadding_Z (IntPtr jnienv, IntPtr native__this, bool isDpValue)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetBadgePadding (isDpValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the one-boolean overload getBadgePadding with signature (Z)F, meaning it takes a
		/// boolean and returns a float.
		/// </summary>
		static IntPtr id_getBadgePadding_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='getBadgePadding' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getBadgePadding", "(Z)F", "GetGetBadgePadding_ZHandler")]
		public virtual unsafe float GetBadgePadding (bool isDpValue)
		{
			if (id_getBadgePadding_Z == IntPtr.Zero)
				id_getBadgePadding_Z = JNIEnv.GetMethodID (class_ref, "getBadgePadding", "(Z)F");
			JValue* __args = stackalloc JValue [1];
			// The flag travels as a JNI boolean, and its meaning is decided by the Java
			// getBadgePadding. This wrapper neither converts nor checks it.
			__args [0] = new JValue (isDpValue);
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod  (Handle, id_getBadgePadding_Z, __args);
			else
				return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBadgePadding", "(Z)F"), __args);
		}

		static Delegate cb_getBadgeTextSize_Z;
#pragma warning disable 0169
		static Delegate GetGetBadgeTextSize_ZHandler ()
		{
			if (cb_getBadgeTextSize_Z == null)
				cb_getBadgeTextSize_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, float>) n_GetBadgeTextSize_Z);
			return cb_getBadgeTextSize_Z;
		}

		/// <summary>
		/// Bridge for getBadgeTextSize(boolean). Note that the managed parameter is named
		/// isSpValue, while the padding and offset bridges name theirs isDpValue.
		/// </summary>
		static float n_GetBadgeTextSize_Z (IntPtr jnienv, IntPtr native__this, bool isSpValue)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetBadgeTextSize (isSpValue);
		}
#pragma warning restore 0169

		static IntPtr id_getBadgeTextSize_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='getBadgeTextSize' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getBadgeTextSize", "(Z)F", "GetGetBadgeTextSize_ZHandler")]
		public virtual unsafe float GetBadgeTextSize (bool isSpValue)
		{
			// Method ID for getBadgeTextSize with signature (Z)F, resolved once and reused for
			// calls on the exact type.
			if (id_getBadgeTextSize_Z == IntPtr.Zero)
				id_getBadgeTextSize_Z = JNIEnv.GetMethodID (class_ref, "getBadgeTextSize", "(Z)F");
			JValue* __args = stackalloc JValue [1];
			// The boolean is passed as the single argument. Any unit handling happens on the Java
			// side.
			__args [0] = new JValue (isSpValue);
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod  (Handle, id_getBadgeTextSize_Z, __args);
			else
				return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBadgeTextSize", "(Z)F"), __args);
		}

		static Delegate cb_getGravityOffsetX_Z;
#pragma warning disable 0169
		static Delegate GetGetGravityOffsetX_ZHandler ()
		{
			if (cb_getGravityOffsetX_Z == null)
				cb_getGravityOffsetX_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, float>) n_GetGravityOffsetX_Z);
			return cb_getGravityOffsetX_Z;
		}

		/// <summary>
		/// Bridge for getGravityOffsetX(boolean), forwarding the flag to the managed method.
		/// </summary>
		static float n_GetGravityOffsetX_Z (IntPtr jnienv, IntPtr native__this, bool isDpValue)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetGravityOffsetX (isDpValue);
		}
#pragma warning restore 0169

		static IntPtr id_getGravityOffsetX_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='getGravityOffsetX' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getGravityOffsetX", "(Z)F", "GetGetGravityOffsetX_ZHandler")]
		public virtual unsafe float GetGravityOffsetX (bool isDpValue)
		{
			// ID for getGravityOffsetX (Z)F. MGravityOffsetX above reads the field without calling
			// this method.
			if (id_getGravityOffsetX_Z == IntPtr.Zero)
				id_getGravityOffsetX_Z = JNIEnv.GetMethodID (class_ref, "getGravityOffsetX", "(Z)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (isDpValue);
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod  (Handle, id_getGravityOffsetX_Z, __args);
			else
				return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGravityOffsetX", "(Z)F"), __args);
		}

		static Delegate cb_getGravityOffsetY_Z;
#pragma warning disable 0169
		static Delegate GetGetGravityOffsetY_ZHandler ()
		{
			if (cb_getGravityOffsetY_Z == null)
				cb_getGravityOffsetY_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, float>) n_GetGravityOffsetY_Z);
			return cb_getGravityOffsetY_Z;
		}

		/// <summary>
		/// Bridge for getGravityOffsetY(boolean), the vertical counterpart of the X bridge.
		/// </summary>
		static float n_GetGravityOffsetY_Z (IntPtr jnienv, IntPtr native__this, bool isDpValue)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetGravityOffsetY (isDpValue);
		}
#pragma warning restore 0169

		static IntPtr id_getGravityOffsetY_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='getGravityOffsetY' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getGravityOffsetY", "(Z)F", "GetGetGravityOffsetY_ZHandler")]
		public virtual unsafe float GetGravityOffsetY (bool isDpValue)
		{
			// ID for getGravityOffsetY (Z)F, looked up separately from the X variant.
			if (id_getGravityOffsetY_Z == IntPtr.Zero)
				id_getGravityOffsetY_Z = JNIEnv.GetMethodID (class_ref, "getGravityOffsetY", "(Z)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (isDpValue);
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod  (Handle, id_getGravityOffsetY_Z, __args);
			else
				return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGravityOffsetY", "(Z)F"), __args);
		}

		static Delegate cb_hide_Z;
#pragma warning disable 0169
		static Delegate GetHide_ZHandler ()
		{
			if (cb_hide_Z == null)
				cb_hide_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Hide_Z);
			return cb_hide_Z;
		}

		/// <summary>
		/// Bridge for hide(boolean). There is no return value, so the delegate type is Action
		/// rather than Func.
		/// </summary>
		static void n_Hide_Z (IntPtr jnienv, IntPtr native__this, bool animate)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Hide (animate);
		}
#pragma warning restore 0169

		static IntPtr id_hide_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='hide' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("hide", "(Z)V", "GetHide_ZHandler")]
		public virtual unsafe void Hide (bool animate)
		{
			// Hide has a void Java signature (Z)V, so it is called with CallVoidMethod and returns
			// nothing to C#.
			if (id_hide_Z == IntPtr.Zero)
				id_hide_Z = JNIEnv.GetMethodID (class_ref, "hide", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (animate);
			// Example of the cut-off: for a plain QBadgeView, Hide(true) makes a virtual call. For
			// a subclass whose override calls base.Hide(true), the nonvirtual call runs
			// QBadgeView.hide in Java and does not dispatch back into the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_hide_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hide", "(Z)V"), __args);
		}

		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Bridge for reset(), which takes no arguments, so only the this reference is marshalled.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		static IntPtr id_reset;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			// Reset passes no argument array, so the JNI call overloads without a JValue pointer
			// are used.
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_reset);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "()V"));
		}

		static Delegate cb_screenFromWindow_Z;
#pragma warning disable 0169
		static Delegate GetScreenFromWindow_ZHandler ()
		{
			if (cb_screenFromWindow_Z == null)
				cb_screenFromWindow_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ScreenFromWindow_Z);
			return cb_screenFromWindow_Z;
		}

		/// <summary>
		/// Bridge for screenFromWindow(boolean), the Java callback into a possible managed
		/// override.
		/// </summary>
		static void n_ScreenFromWindow_Z (IntPtr jnienv, IntPtr native__this, bool screen)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScreenFromWindow (screen);
		}
#pragma warning restore 0169

		static IntPtr id_screenFromWindow_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='screenFromWindow' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("screenFromWindow", "(Z)V", "GetScreenFromWindow_ZHandler")]
		protected virtual unsafe void ScreenFromWindow (bool screen)
		{
			// Protected method ID for screenFromWindow (Z)V. It is reachable from subclasses, and
			// Java can route it back through the callback above.
			if (id_screenFromWindow_Z == IntPtr.Zero)
				id_screenFromWindow_Z = JNIEnv.GetMethodID (class_ref, "screenFromWindow", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (screen);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_screenFromWindow_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "screenFromWindow", "(Z)V"), __args);
		}

		/// <summary>
		/// Each setBadgeBackground overload has its own cache and callback names, because JNI tells
		/// overloads apart by signature and not by method name.
		/// </summary>
		static Delegate cb_setBadgeBackground_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetSetBadgeBackground_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setBadgeBackground_Landroid_graphics_drawable_Drawable_ == null)
				cb_setBadgeBackground_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBadgeBackground_Landroid_graphics_drawable_Drawable_);
			return cb_setBadgeBackground_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Bridge for the one-argument setBadgeBackground. It wraps the Java drawable without
		/// ownership and returns the managed IBadge result to Java.
		/// </summary>
		static IntPtr n_SetBadgeBackground_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.Drawable drawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBadgeBackground (drawable));
		}
#pragma warning restore 0169

		static IntPtr id_setBadgeBackground_Landroid_graphics_drawable_Drawable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='setBadgeBackground' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
		[Register ("setBadgeBackground", "(Landroid/graphics/drawable/Drawable;)Lq/valrorex/badgeview/Badge;", "GetSetBadgeBackground_Landroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe global::Q.Valrorex.Badgeview.IBadge SetBadgeBackground (global::Android.Graphics.Drawables.Drawable drawable)
		{
			// The signature (Landroid/graphics/drawable/Drawable;)Lq/valrorex/badgeview/Badge;
			// picks the overload that takes only a drawable.
			if (id_setBadgeBackground_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_setBadgeBackground_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setBadgeBackground", "(Landroid/graphics/drawable/Drawable;)Lq/valrorex/badgeview/Badge;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (drawable);
			global::Q.Valrorex.Badgeview.IBadge __ret;
			if (GetType () == ThresholdType)
				__ret = GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod  (Handle, id_setBadgeBackground_Landroid_graphics_drawable_Drawable_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBadgeBackground", "(Landroid/graphics/drawable/Drawable;)Lq/valrorex/badgeview/Badge;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the drawable wrapper alive until the Java call that read its handle has
			// returned.
			GC.KeepAlive (drawable);
			return __ret;
		}

		static Delegate cb_setBadgeBackground_Landroid_graphics_drawable_Drawable_Z;
#pragma warning disable 0169
		static Delegate GetSetBadgeBackground_Landroid_graphics_drawable_Drawable_ZHandler ()
		{
			if (cb_setBadgeBackground_Landroid_graphics_drawable_Drawable_Z == null)
				cb_setBadgeBackground_Landroid_graphics_drawable_Drawable_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_SetBadgeBackground_Landroid_graphics_drawable_Drawable_Z);
			return cb_setBadgeBackground_Landroid_graphics_drawable_Drawable_Z;
		}

		/// <summary>
		/// Bridge for setBadgeBackground(Drawable, boolean). The clip flag arrives as a plain C#
		/// bool.
		/// </summary>
		static IntPtr n_SetBadgeBackground_Landroid_graphics_drawable_Drawable_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable, bool clip)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.Drawable drawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBadgeBackground (drawable, clip));
		}
#pragma warning restore 0169

		static IntPtr id_setBadgeBackground_Landroid_graphics_drawable_Drawable_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='setBadgeBackground' and count(parameter)=2 and parameter[1][@type='android.graphics.drawable.Drawable'] and parameter[2][@type='boolean']]"
		[Register ("setBadgeBackground", "(Landroid/graphics/drawable/Drawable;Z)Lq/valrorex/badgeview/Badge;", "GetSetBadgeBackground_Landroid_graphics_drawable_Drawable_ZHandler")]
		public virtual unsafe global::Q.Valrorex.Badgeview.IBadge SetBadgeBackground (global::Android.Graphics.Drawables.Drawable drawable, bool clip)
		{
			// ID for the two-argument overload. Its signature adds Z after the Drawable, which
			// separates it from the one-argument method.
			if (id_setBadgeBackground_Landroid_graphics_drawable_Drawable_Z == IntPtr.Zero)
				id_setBadgeBackground_Landroid_graphics_drawable_Drawable_Z = JNIEnv.GetMethodID (class_ref, "setBadgeBackground", "(Landroid/graphics/drawable/Drawable;Z)Lq/valrorex/badgeview/Badge;");
			// Two JValues are needed, and their order must follow the signature: drawable first,
			// clip second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (drawable);
			__args [1] = new JValue (clip);
			global::Q.Valrorex.Badgeview.IBadge __ret;
			if (GetType () == ThresholdType)
				__ret = GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod  (Handle, id_setBadgeBackground_Landroid_graphics_drawable_Drawable_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBadgeBackground", "(Landroid/graphics/drawable/Drawable;Z)Lq/valrorex/badgeview/Badge;"), __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (drawable);
			return __ret;
		}

		static Delegate cb_setBadgeBackgroundColor_I;
#pragma warning disable 0169
		static Delegate GetSetBadgeBackgroundColor_IHandler ()
		{
			if (cb_setBadgeBackgroundColor_I == null)
				cb_setBadgeBackgroundColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetBadgeBackgroundColor_I);
			return cb_setBadgeBackgroundColor_I;
		}

		/// <summary>
		/// Bridge for setBadgeBackgroundColor(int). The managed IBadge result is turned into a new
		/// local reference for Java.
		/// </summary>
		static IntPtr n_SetBadgeBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBadgeBackgroundColor (color));
		}
#pragma warning restore 0169

		static IntPtr id_setBadgeBackgroundColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='setBadgeBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBadgeBackgroundColor", "(I)Lq/valrorex/badgeview/Badge;", "GetSetBadgeBackgroundColor_IHandler")]
		public virtual unsafe global::Q.Valrorex.Badgeview.IBadge SetBadgeBackgroundColor (int color)
		{
			// The (I) part of the signature means a single int colour. The Badge return type is
			// wrapped as IBadge.
			if (id_setBadgeBackgroundColor_I == IntPtr.Zero)
				id_setBadgeBackgroundColor_I = JNIEnv.GetMethodID (class_ref, "setBadgeBackgroundColor", "(I)Lq/valrorex/badgeview/Badge;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			// No KeepAlive is needed here because the only argument is an int, so no managed
			// wrapper's handle is read during the call.
			if (GetType () == ThresholdType)
				return GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod  (Handle, id_setBadgeBackgroundColor_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBadgeBackgroundColor", "(I)Lq/valrorex/badgeview/Badge;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setBadgeGravity_I;
#pragma warning disable 0169
		static Delegate GetSetBadgeGravity_IHandler ()
		{
			if (cb_setBadgeGravity_I == null)
				cb_setBadgeGravity_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetBadgeGravity_I);
			return cb_setBadgeGravity_I;
		}

		/// <summary>
		/// Bridge for setBadgeGravity(int), forwarding the int unchanged.
		/// </summary>
		static IntPtr n_SetBadgeGravity_I (IntPtr jnienv, IntPtr native__this, int gravity)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBadgeGravity (gravity));
		}
#pragma warning restore 0169

		static IntPtr id_setBadgeGravity_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='setBadgeGravity' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBadgeGravity", "(I)Lq/valrorex/badgeview/Badge;", "GetSetBadgeGravity_IHandler")]
		public virtual unsafe global::Q.Valrorex.Badgeview.IBadge SetBadgeGravity (int gravity)
		{
			// ID for setBadgeGravity. Gravity values are passed to Java without checking, so their
			// allowed range is defined only there.
			if (id_setBadgeGravity_I == IntPtr.Zero)
				id_setBadgeGravity_I = JNIEnv.GetMethodID (class_ref, "setBadgeGravity", "(I)Lq/valrorex/badgeview/Badge;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (gravity);
			if (GetType () == ThresholdType)
				return GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod  (Handle, id_setBadgeGravity_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBadgeGravity", "(I)Lq/valrorex/badgeview/Badge;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setBadgeNumber_I;
#pragma warning disable 0169
		static Delegate GetSetBadgeNumber_IHandler ()
		{
			if (cb_setBadgeNumber_I == null)
				cb_setBadgeNumber_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetBadgeNumber_I);
			return cb_setBadgeNumber_I;
		}

		/// <summary>
		/// Bridge for setBadgeNumber(int), calling the possibly overridden managed SetBadgeNumber.
		/// </summary>
		static IntPtr n_SetBadgeNumber_I (IntPtr jnienv, IntPtr native__this, int badgeNumber)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBadgeNumber (badgeNumber));
		}
#pragma warning restore 0169

		static IntPtr id_setBadgeNumber_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='setBadgeNumber' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBadgeNumber", "(I)Lq/valrorex/badgeview/Badge;", "GetSetBadgeNumber_IHandler")]
		public virtual unsafe global::Q.Valrorex.Badgeview.IBadge SetBadgeNumber (int badgeNumber)
		{
			// ID for setBadgeNumber. This is the method path, unlike the MBadgeNumber field
			// accessor above.
			if (id_setBadgeNumber_I == IntPtr.Zero)
				id_setBadgeNumber_I = JNIEnv.GetMethodID (class_ref, "setBadgeNumber", "(I)Lq/valrorex/badgeview/Badge;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (badgeNumber);
			if (GetType () == ThresholdType)
				return GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod  (Handle, id_setBadgeNumber_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBadgeNumber", "(I)Lq/valrorex/badgeview/Badge;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setBadgePadding_FZ;
#pragma warning disable 0169
		static Delegate GetSetBadgePadding_FZHandler ()
		{
			if (cb_setBadgePadding_FZ == null)
				cb_setBadgePadding_FZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, bool, IntPtr>) n_SetBadgePadding_FZ);
			return cb_setBadgePadding_FZ;
		}

		/// <summary>
		/// Bridge for setBadgePadding(float, boolean), forwarding both values in their Java order.
		/// </summary>
		static IntPtr n_SetBadgePadding_FZ (IntPtr jnienv, IntPtr native__this, float padding, bool isDpValue)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBadgePadding (padding, isDpValue));
		}
#pragma warning restore 0169

		static IntPtr id_setBadgePadding_FZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='setBadgePadding' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='boolean']]"
		[Register ("setBadgePadding", "(FZ)Lq/valrorex/badgeview/Badge;", "GetSetBadgePadding_FZHandler")]
		public virtual unsafe global::Q.Valrorex.Badgeview.IBadge SetBadgePadding (float padding, bool isDpValue)
		{
			if (id_setBadgePadding_FZ == IntPtr.Zero)
				id_setBadgePadding_FZ = JNIEnv.GetMethodID (class_ref, "setBadgePadding", "(FZ)Lq/valrorex/badgeview/Badge;");
			// The signature (FZ) fixes the order float then boolean. Putting the boolean first
			// would pass bits of one type where Java reads the other.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (padding);
			__args [1] = new JValue (isDpValue);
			if (GetType () == ThresholdType)
				return GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod  (Handle, id_setBadgePadding_FZ, __args), JniHandleOwnership.TransferLocalRef);
			else
				return GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBadgePadding", "(FZ)Lq/valrorex/badgeview/Badge;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setBadgeText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBadgeText_Ljava_lang_String_Handler ()
		{
			if (cb_setBadgeText_Ljava_lang_String_ == null)
				cb_setBadgeText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBadgeText_Ljava_lang_String_);
			return cb_setBadgeText_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is turned into a .NET string with DoNotTransfer, because the
		/// Java caller still owns that reference.
		/// </summary>
		static IntPtr n_SetBadgeText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_badgeText)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string badgeText = JNIEnv.GetString (native_badgeText, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBadgeText (badgeText));
		}
#pragma warning restore 0169

		static IntPtr id_setBadgeText_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='setBadgeText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setBadgeText", "(Ljava/lang/String;)Lq/valrorex/badgeview/Badge;", "GetSetBadgeText_Ljava_lang_String_Handler")]
		public virtual unsafe global::Q.Valrorex.Badgeview.IBadge SetBadgeText (string badgeText)
		{
			// ID for setBadgeText, taking a Java string and returning Badge.
			if (id_setBadgeText_Ljava_lang_String_ == IntPtr.Zero)
				id_setBadgeText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBadgeText", "(Ljava/lang/String;)Lq/valrorex/badgeview/Badge;");
			// The managed text must become a Java string before the call. The try/finally makes
			// sure this local reference is deleted on every exit.
			IntPtr native_badgeText = JNIEnv.NewString (badgeText);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_badgeText);
				global::Q.Valrorex.Badgeview.IBadge __ret;
				if (GetType () == ThresholdType)
					__ret = GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod  (Handle, id_setBadgeText_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBadgeText", "(Ljava/lang/String;)Lq/valrorex/badgeview/Badge;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returning inside try is fine: the finally still runs and deletes the Java string
				// after the result has been wrapped.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_badgeText);
			}
		}

		static Delegate cb_setBadgeTextColor_I;
#pragma warning disable 0169
		static Delegate GetSetBadgeTextColor_IHandler ()
		{
			if (cb_setBadgeTextColor_I == null)
				cb_setBadgeTextColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetBadgeTextColor_I);
			return cb_setBadgeTextColor_I;
		}

		/// <summary>
		/// Bridge for setBadgeTextColor(int), returning the managed IBadge to Java.
		/// </summary>
		static IntPtr n_SetBadgeTextColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBadgeTextColor (color));
		}
#pragma warning restore 0169

		static IntPtr id_setBadgeTextColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='setBadgeTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBadgeTextColor", "(I)Lq/valrorex/badgeview/Badge;", "GetSetBadgeTextColor_IHandler")]
		public virtual unsafe global::Q.Valrorex.Badgeview.IBadge SetBadgeTextColor (int color)
		{
			// ID for setBadgeTextColor. This is the method path, as opposed to the MColorBadgeText
			// field accessor.
			if (id_setBadgeTextColor_I == IntPtr.Zero)
				id_setBadgeTextColor_I = JNIEnv.GetMethodID (class_ref, "setBadgeTextColor", "(I)Lq/valrorex/badgeview/Badge;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			if (GetType () == ThresholdType)
				return GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod  (Handle, id_setBadgeTextColor_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBadgeTextColor", "(I)Lq/valrorex/badgeview/Badge;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setBadgeTextSize_FZ;
#pragma warning disable 0169
		static Delegate GetSetBadgeTextSize_FZHandler ()
		{
			if (cb_setBadgeTextSize_FZ == null)
				cb_setBadgeTextSize_FZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, bool, IntPtr>) n_SetBadgeTextSize_FZ);
			return cb_setBadgeTextSize_FZ;
		}

		/// <summary>
		/// Bridge for setBadgeTextSize(float, boolean). The second argument is named isSpValue,
		/// matching GetBadgeTextSize.
		/// </summary>
		static IntPtr n_SetBadgeTextSize_FZ (IntPtr jnienv, IntPtr native__this, float size, bool isSpValue)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBadgeTextSize (size, isSpValue));
		}
#pragma warning restore 0169

		static IntPtr id_setBadgeTextSize_FZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='setBadgeTextSize' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='boolean']]"
		[Register ("setBadgeTextSize", "(FZ)Lq/valrorex/badgeview/Badge;", "GetSetBadgeTextSize_FZHandler")]
		public virtual unsafe global::Q.Valrorex.Badgeview.IBadge SetBadgeTextSize (float size, bool isSpValue)
		{
			if (id_setBadgeTextSize_FZ == IntPtr.Zero)
				id_setBadgeTextSize_FZ = JNIEnv.GetMethodID (class_ref, "setBadgeTextSize", "(FZ)Lq/valrorex/badgeview/Badge;");
			// The size goes first and the flag second, as (FZ) requires.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (size);
			__args [1] = new JValue (isSpValue);
			if (GetType () == ThresholdType)
				return GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod  (Handle, id_setBadgeTextSize_FZ, __args), JniHandleOwnership.TransferLocalRef);
			else
				return GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBadgeTextSize", "(FZ)Lq/valrorex/badgeview/Badge;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setExactMode_Z;
#pragma warning disable 0169
		static Delegate GetSetExactMode_ZHandler ()
		{
			if (cb_setExactMode_Z == null)
				cb_setExactMode_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetExactMode_Z);
			return cb_setExactMode_Z;
		}

		/// <summary>
		/// Bridge for setExactMode(boolean), forwarding the flag to the managed override.
		/// </summary>
		static IntPtr n_SetExactMode_Z (IntPtr jnienv, IntPtr native__this, bool isExact)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetExactMode (isExact));
		}
#pragma warning restore 0169

		static IntPtr id_setExactMode_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='setExactMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setExactMode", "(Z)Lq/valrorex/badgeview/Badge;", "GetSetExactMode_ZHandler")]
		public virtual unsafe global::Q.Valrorex.Badgeview.IBadge SetExactMode (bool isExact)
		{
			// ID for setExactMode. IsExactMode above reads the same setting back through Java.
			if (id_setExactMode_Z == IntPtr.Zero)
				id_setExactMode_Z = JNIEnv.GetMethodID (class_ref, "setExactMode", "(Z)Lq/valrorex/badgeview/Badge;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (isExact);
			if (GetType () == ThresholdType)
				return GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod  (Handle, id_setExactMode_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExactMode", "(Z)Lq/valrorex/badgeview/Badge;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The cache for the (FZ) overload of setGravityOffset is kept separate from the (FFZ)
		/// overload that follows.
		/// </summary>
		static Delegate cb_setGravityOffset_FZ;
#pragma warning disable 0169
		static Delegate GetSetGravityOffset_FZHandler ()
		{
			if (cb_setGravityOffset_FZ == null)
				cb_setGravityOffset_FZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, bool, IntPtr>) n_SetGravityOffset_FZ);
			return cb_setGravityOffset_FZ;
		}

		/// <summary>
		/// Bridge for setGravityOffset(float, boolean), the single-offset overload.
		/// </summary>
		static IntPtr n_SetGravityOffset_FZ (IntPtr jnienv, IntPtr native__this, float offset, bool isDpValue)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetGravityOffset (offset, isDpValue));
		}
#pragma warning restore 0169

		static IntPtr id_setGravityOffset_FZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='setGravityOffset' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='boolean']]"
		[Register ("setGravityOffset", "(FZ)Lq/valrorex/badgeview/Badge;", "GetSetGravityOffset_FZHandler")]
		public virtual unsafe global::Q.Valrorex.Badgeview.IBadge SetGravityOffset (float offset, bool isDpValue)
		{
			if (id_setGravityOffset_FZ == IntPtr.Zero)
				id_setGravityOffset_FZ = JNIEnv.GetMethodID (class_ref, "setGravityOffset", "(FZ)Lq/valrorex/badgeview/Badge;");
			// One offset and a flag. The matching Java method alone decides how a single value
			// applies to the X and Y offsets.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (offset);
			__args [1] = new JValue (isDpValue);
			if (GetType () == ThresholdType)
				return GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod  (Handle, id_setGravityOffset_FZ, __args), JniHandleOwnership.TransferLocalRef);
			else
				return GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGravityOffset", "(FZ)Lq/valrorex/badgeview/Badge;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setGravityOffset_FFZ;
#pragma warning disable 0169
		static Delegate GetSetGravityOffset_FFZHandler ()
		{
			if (cb_setGravityOffset_FFZ == null)
				cb_setGravityOffset_FFZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, bool, IntPtr>) n_SetGravityOffset_FFZ);
			return cb_setGravityOffset_FFZ;
		}

		/// <summary>
		/// Bridge for setGravityOffset(float, float, boolean). X comes first, then Y, then the
		/// flag.
		/// </summary>
		static IntPtr n_SetGravityOffset_FFZ (IntPtr jnienv, IntPtr native__this, float offsetX, float offsetY, bool isDpValue)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetGravityOffset (offsetX, offsetY, isDpValue));
		}
#pragma warning restore 0169

		static IntPtr id_setGravityOffset_FFZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='setGravityOffset' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='boolean']]"
		[Register ("setGravityOffset", "(FFZ)Lq/valrorex/badgeview/Badge;", "GetSetGravityOffset_FFZHandler")]
		public virtual unsafe global::Q.Valrorex.Badgeview.IBadge SetGravityOffset (float offsetX, float offsetY, bool isDpValue)
		{
			if (id_setGravityOffset_FFZ == IntPtr.Zero)
				id_setGravityOffset_FFZ = JNIEnv.GetMethodID (class_ref, "setGravityOffset", "(FFZ)Lq/valrorex/badgeview/Badge;");
			// Three arguments in signature order, (FFZ). Swapping offsetX and offsetY compiles
			// silently but passes the offsets to the wrong axes.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (offsetX);
			__args [1] = new JValue (offsetY);
			__args [2] = new JValue (isDpValue);
			if (GetType () == ThresholdType)
				return GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod  (Handle, id_setGravityOffset_FFZ, __args), JniHandleOwnership.TransferLocalRef);
			else
				return GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGravityOffset", "(FFZ)Lq/valrorex/badgeview/Badge;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setOnDragStateChangedListener_Lq_valrorex_badgeview_Badge_OnDragStateChangedListener_;
#pragma warning disable 0169
		static Delegate GetSetOnDragStateChangedListener_Lq_valrorex_badgeview_Badge_OnDragStateChangedListener_Handler ()
		{
			if (cb_setOnDragStateChangedListener_Lq_valrorex_badgeview_Badge_OnDragStateChangedListener_ == null)
				cb_setOnDragStateChangedListener_Lq_valrorex_badgeview_Badge_OnDragStateChangedListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnDragStateChangedListener_Lq_valrorex_badgeview_Badge_OnDragStateChangedListener_);
			return cb_setOnDragStateChangedListener_Lq_valrorex_badgeview_Badge_OnDragStateChangedListener_;
		}

		/// <summary>
		/// The listener argument is wrapped as the C# interface type with DoNotTransfer, so the
		/// managed override receives the same Java listener object.
		/// </summary>
		static IntPtr n_SetOnDragStateChangedListener_Lq_valrorex_badgeview_Badge_OnDragStateChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_l)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Q.Valrorex.Badgeview.IBadgeOnDragStateChangedListener l = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadgeOnDragStateChangedListener> (native_l, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetOnDragStateChangedListener (l));
		}
#pragma warning restore 0169

		static IntPtr id_setOnDragStateChangedListener_Lq_valrorex_badgeview_Badge_OnDragStateChangedListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='setOnDragStateChangedListener' and count(parameter)=1 and parameter[1][@type='q.valrorex.badgeview.Badge.OnDragStateChangedListener']]"
		[Register ("setOnDragStateChangedListener", "(Lq/valrorex/badgeview/Badge$OnDragStateChangedListener;)Lq/valrorex/badgeview/Badge;", "GetSetOnDragStateChangedListener_Lq_valrorex_badgeview_Badge_OnDragStateChangedListener_Handler")]
		public virtual unsafe global::Q.Valrorex.Badgeview.IBadge SetOnDragStateChangedListener (global::Q.Valrorex.Badgeview.IBadgeOnDragStateChangedListener l)
		{
			// The signature names the nested interface with $, Badge$OnDragStateChangedListener,
			// the JNI form of Badge.OnDragStateChangedListener.
			if (id_setOnDragStateChangedListener_Lq_valrorex_badgeview_Badge_OnDragStateChangedListener_ == IntPtr.Zero)
				id_setOnDragStateChangedListener_Lq_valrorex_badgeview_Badge_OnDragStateChangedListener_ = JNIEnv.GetMethodID (class_ref, "setOnDragStateChangedListener", "(Lq/valrorex/badgeview/Badge$OnDragStateChangedListener;)Lq/valrorex/badgeview/Badge;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (l);
			global::Q.Valrorex.Badgeview.IBadge __ret;
			if (GetType () == ThresholdType)
				__ret = GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod  (Handle, id_setOnDragStateChangedListener_Lq_valrorex_badgeview_Badge_OnDragStateChangedListener_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnDragStateChangedListener", "(Lq/valrorex/badgeview/Badge$OnDragStateChangedListener;)Lq/valrorex/badgeview/Badge;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the listener wrapper alive until after the call that passed its handle to
			// Java.
			GC.KeepAlive (l);
			return __ret;
		}

		static Delegate cb_setShowShadow_Z;
#pragma warning disable 0169
		static Delegate GetSetShowShadow_ZHandler ()
		{
			if (cb_setShowShadow_Z == null)
				cb_setShowShadow_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetShowShadow_Z);
			return cb_setShowShadow_Z;
		}

		/// <summary>
		/// Bridge for setShowShadow(boolean), returning the managed result to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_SetShowShadow_Z (IntPtr jnienv, IntPtr native__this, bool showShadow)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetShowShadow (showShadow));
		}
#pragma warning restore 0169

		static IntPtr id_setShowShadow_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='setShowShadow' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setShowShadow", "(Z)Lq/valrorex/badgeview/Badge;", "GetSetShowShadow_ZHandler")]
		public virtual unsafe global::Q.Valrorex.Badgeview.IBadge SetShowShadow (bool showShadow)
		{
			// ID for setShowShadow. This is the method path, unlike the MShowShadow field
			// accessor.
			if (id_setShowShadow_Z == IntPtr.Zero)
				id_setShowShadow_Z = JNIEnv.GetMethodID (class_ref, "setShowShadow", "(Z)Lq/valrorex/badgeview/Badge;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (showShadow);
			if (GetType () == ThresholdType)
				return GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod  (Handle, id_setShowShadow_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowShadow", "(Z)Lq/valrorex/badgeview/Badge;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_stroke_IFZ;
#pragma warning disable 0169
		static Delegate GetStroke_IFZHandler ()
		{
			if (cb_stroke_IFZ == null)
				cb_stroke_IFZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, float, bool, IntPtr>) n_Stroke_IFZ);
			return cb_stroke_IFZ;
		}

		/// <summary>
		/// Bridge for stroke(int, float, boolean), forwarding colour, width and flag in that order.
		/// </summary>
		static IntPtr n_Stroke_IFZ (IntPtr jnienv, IntPtr native__this, int color, float width, bool isDpValue)
		{
			global::Q.Valrorex.Badgeview.QBadgeView __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Stroke (color, width, isDpValue));
		}
#pragma warning restore 0169

		static IntPtr id_stroke_IFZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView']/method[@name='stroke' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='boolean']]"
		[Register ("stroke", "(IFZ)Lq/valrorex/badgeview/Badge;", "GetStroke_IFZHandler")]
		public virtual unsafe global::Q.Valrorex.Badgeview.IBadge Stroke (int color, float width, bool isDpValue)
		{
			if (id_stroke_IFZ == IntPtr.Zero)
				id_stroke_IFZ = JNIEnv.GetMethodID (class_ref, "stroke", "(IFZ)Lq/valrorex/badgeview/Badge;");
			// Three JValues in (IFZ) order: int colour, float width, boolean flag. A different
			// order would pass bits of one type where Java reads another.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (color);
			__args [1] = new JValue (width);
			__args [2] = new JValue (isDpValue);
			if (GetType () == ThresholdType)
				return GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod  (Handle, id_stroke_IFZ, __args), JniHandleOwnership.TransferLocalRef);
			else
				return GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stroke", "(IFZ)Lq/valrorex/badgeview/Badge;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds a Java inner ViewGroup class of QBadgeView. Its constructor needs the outer
		/// QBadgeView instance as well as a Context, and it forwards layout calls to Java with the
		/// same virtual or nonvirtual dispatch as the outer class.
		/// </summary>
		[global::Android.Runtime.Register ("q/valrorex/badgeview/QBadgeView$BadgeContainer", DoNotGenerateAcw=true)]
		public class BadgeContainer : global::Android.Views.ViewGroup {

			/// <summary>
			/// Class handle for QBadgeView$BadgeContainer. It hides the ViewGroup base member so
			/// that lookups resolve the inner class, not android.view.ViewGroup.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// The $ in the name reaches the nested Java class, which is separate from the outer
			/// QBadgeView class reference.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("q/valrorex/badgeview/QBadgeView$BadgeContainer", ref java_class_handle);
				}
			}

			/// <summary>
			/// The dispatch cut-off for the container uses its own class, so a managed subclass of
			/// BadgeContainer calls into the Java BadgeContainer methods nonvirtually.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (BadgeContainer); }
			}

			/// <summary>
			/// Wraps an existing Java BadgeContainer that the runtime hands back, for example one
			/// found while mapping Java objects to managed peers.
			/// </summary>
			protected BadgeContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID with the outer QBadgeView as the first parameter, which is how a Java
			/// non-static inner class receives its enclosing instance.
			/// </summary>
			static IntPtr id_ctor_Lq_valrorex_badgeview_QBadgeView_Landroid_content_Context_; 
			// Metadata.xml XPath constructor reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView.BadgeContainer']/constructor[@name='QBadgeView.BadgeContainer' and count(parameter)=2 and parameter[1][@type='q.valrorex.badgeview.QBadgeView'] and parameter[2][@type='android.content.Context']]"
			[Register (".ctor", "(Lq/valrorex/badgeview/QBadgeView;Landroid/content/Context;)V", "")]
			public unsafe BadgeContainer (global::Q.Valrorex.Badgeview.QBadgeView __self, global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already set, the Java object exists and this managed peer is only
				// being attached, so no second instance is created.
				if (Handle != IntPtr.Zero)
					return;

				// Two arguments in constructor order: the enclosing QBadgeView first, then the
				// Context.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (__self);
				__args [1] = new JValue (context);
				// For a managed subclass, the signature is built from the JNI name of the
				// subclass's DeclaringType, the type it is nested in, in place of the fixed
				// QBadgeView descriptor. This branch does not use the cached constructor ID.
				if (GetType () != typeof (BadgeContainer)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor after SetHandle has attached
					// the peer, using the same signature string that was built for
					// StartCreateInstance.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/content/Context;)V", __args);
					return;
				}

				// The constructor is looked up once as <init> with the outer-instance signature
				// and reused for later BadgeContainer instances.
				if (id_ctor_Lq_valrorex_badgeview_QBadgeView_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Lq_valrorex_badgeview_QBadgeView_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lq/valrorex/badgeview/QBadgeView;Landroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lq_valrorex_badgeview_QBadgeView_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lq_valrorex_badgeview_QBadgeView_Landroid_content_Context_, __args);
				// Both the outer QBadgeView and the Context are kept alive until the Java
				// constructor has read their handles from the argument array.
				GC.KeepAlive (__self);
				GC.KeepAlive (context);
			}

			/// <summary>
			/// Caches the delegate for the onLayout callback, so that Java layout passes can reach
			/// a managed override of OnLayout.
			/// </summary>
			static Delegate cb_onLayout_ZIIII;
#pragma warning disable 0169
			static Delegate GetOnLayout_ZIIIIHandler ()
			{
				if (cb_onLayout_ZIIII == null)
					cb_onLayout_ZIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int, int, int>) n_OnLayout_ZIIII);
				return cb_onLayout_ZIIII;
			}

			/// <summary>
			/// Bridge for onLayout. The changed flag and the four bounds arrive as JNI values and
			/// are passed straight to the managed OnLayout.
			/// </summary>
			static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool changed, int l, int t, int r, int b)
			{
				global::Q.Valrorex.Badgeview.QBadgeView.BadgeContainer __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.QBadgeView.BadgeContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnLayout (changed, l, t, r, b);
			}
#pragma warning restore 0169

			/// <summary>
			/// ID for onLayout (ZIIII)V: one boolean and four ints, left, top, right, bottom, with
			/// no return value.
			/// </summary>
			static IntPtr id_onLayout_ZIIII;
			// Metadata.xml XPath method reference: path="/api/package[@name='q.valrorex.badgeview']/class[@name='QBadgeView.BadgeContainer']/method[@name='onLayout' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
			[Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
			protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
			{
				// Overrides the ViewGroup OnLayout by calling Java's onLayout, so the Java
				// container's layout logic runs for managed calls too.
				if (id_onLayout_ZIIII == IntPtr.Zero)
					id_onLayout_ZIIII = JNIEnv.GetMethodID (class_ref, "onLayout", "(ZIIII)V");
				// Five arguments in signature order. Any reordering of l, t, r and b would hand
				// Java the wrong edges, and the compiler would not notice.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (changed);
				__args [1] = new JValue (l);
				__args [2] = new JValue (t);
				__args [3] = new JValue (r);
				__args [4] = new JValue (b);
				// For a managed subclass that calls base.OnLayout, the nonvirtual branch runs the
				// Java BadgeContainer.onLayout and does not re-enter the subclass override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onLayout_ZIIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLayout", "(ZIIII)V"), __args);
			}

		}

	}

}
