/*
 * Lets C# code drive a Java object that implements the Badge interface, and lets Java call into C#
 * objects that implement IBadge, by marshaling each member across JNI. For outgoing calls, each
 * public member resolves a JNI method ID on first use against the per-instance class reference. It
 * then packs its arguments into a stack-allocated JValue array, calls through JNIEnv, and wraps
 * any returned Java reference. For incoming calls, each static Get...Handler builds and caches a
 * delegate over an n_ method, which finds the managed object for the native this pointer and
 * forwards to it. The drag-state listener invoker at the end follows the same pattern for its
 * single callback.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Q.Valrorex.Badgeview
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='q.valrorex.badgeview']/interface[@name='Badge']"
	[global::Android.Runtime.Register ("q/valrorex/badgeview/Badge", DoNotGenerateAcw=true)]
	internal class IBadgeInvoker : global::Java.Lang.Object, global::Q.Valrorex.Badgeview.IBadge {

		/// <summary>
		/// Resolved once, when the type is initialized. In this class it is read only by Validate,
		/// which uses it to check that a handle really is a Badge before any wrapper is built.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("q/valrorex/badgeview/Badge");

		/// <summary>
		/// Hands out the per-instance class reference, not the static interface class, so after
		/// Dispose this reads IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass above by naming this invoker type rather than the IBadge
		/// interface.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IBadgeInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's actual runtime class, not the Badge interface,
		/// and every method ID below is looked up against it. A global reference is used because,
		/// unlike a local one, it stays valid across later calls and threads until Dispose deletes
		/// it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Each member has a pair of fields. A static cb_ field caches the callback delegate,
		/// shared by all instances. An instance id_ field caches the JNI method ID resolved against
		/// this instance's class_ref. Both start empty, and a null cb_ or a zero id_ means the
		/// member has not been used yet.
		/// </summary>
		static Delegate cb_getBadgeBackground;
		IntPtr id_getBadgeBackground;
		static Delegate cb_getBadgeBackgroundColor;
		IntPtr id_getBadgeBackgroundColor;
		static Delegate cb_getBadgeGravity;
		IntPtr id_getBadgeGravity;
		static Delegate cb_getBadgeNumber;
		IntPtr id_getBadgeNumber;
		static Delegate cb_getBadgeText;
		IntPtr id_getBadgeText;
		static Delegate cb_getBadgeTextColor;
		IntPtr id_getBadgeTextColor;
		static Delegate cb_getDragCenter;
		IntPtr id_getDragCenter;
		static Delegate cb_isDraggable;
		IntPtr id_isDraggable;
		static Delegate cb_isExactMode;
		IntPtr id_isExactMode;
		static Delegate cb_isShowShadow;
		IntPtr id_isShowShadow;
		static Delegate cb_getTargetView;
		IntPtr id_getTargetView;
		static Delegate cb_bindTarget_Landroid_view_View_;
		IntPtr id_bindTarget_Landroid_view_View_;
		static Delegate cb_getBadgePadding_Z;
		IntPtr id_getBadgePadding_Z;
		static Delegate cb_getBadgeTextSize_Z;
		IntPtr id_getBadgeTextSize_Z;
		static Delegate cb_getGravityOffsetX_Z;
		IntPtr id_getGravityOffsetX_Z;
		static Delegate cb_getGravityOffsetY_Z;
		IntPtr id_getGravityOffsetY_Z;
		static Delegate cb_hide_Z;
		IntPtr id_hide_Z;
		/// <summary>
		/// The two setBadgeBackground forms get separate fields because a JNI method ID belongs to
		/// one exact signature; the same holds for the two setGravityOffset forms below.
		/// </summary>
		static Delegate cb_setBadgeBackground_Landroid_graphics_drawable_Drawable_;
		IntPtr id_setBadgeBackground_Landroid_graphics_drawable_Drawable_;
		static Delegate cb_setBadgeBackground_Landroid_graphics_drawable_Drawable_Z;
		IntPtr id_setBadgeBackground_Landroid_graphics_drawable_Drawable_Z;
		static Delegate cb_setBadgeBackgroundColor_I;
		IntPtr id_setBadgeBackgroundColor_I;
		static Delegate cb_setBadgeGravity_I;
		IntPtr id_setBadgeGravity_I;
		static Delegate cb_setBadgeNumber_I;
		IntPtr id_setBadgeNumber_I;
		static Delegate cb_setBadgePadding_FZ;
		IntPtr id_setBadgePadding_FZ;
		static Delegate cb_setBadgeText_Ljava_lang_String_;
		IntPtr id_setBadgeText_Ljava_lang_String_;
		static Delegate cb_setBadgeTextColor_I;
		IntPtr id_setBadgeTextColor_I;
		static Delegate cb_setBadgeTextSize_FZ;
		IntPtr id_setBadgeTextSize_FZ;
		static Delegate cb_setExactMode_Z;
		IntPtr id_setExactMode_Z;
		static Delegate cb_setGravityOffset_FZ;
		IntPtr id_setGravityOffset_FZ;
		static Delegate cb_setGravityOffset_FFZ;
		IntPtr id_setGravityOffset_FFZ;
		static Delegate cb_setOnDragStateChangedListener_Lq_valrorex_badgeview_Badge_OnDragStateChangedListener_;
		IntPtr id_setOnDragStateChangedListener_Lq_valrorex_badgeview_Badge_OnDragStateChangedListener_;
		static Delegate cb_setShowShadow_Z;
		IntPtr id_setShowShadow_Z;
		static Delegate cb_stroke_IFZ;
		IntPtr id_stroke_IFZ;

		/// <summary>
		/// Hides the base GetObject so callers receive the IBadge interface type. Ownership of the
		/// handle follows the transfer argument, as in Java.Lang.Object.GetObject.
		/// </summary>
		public static new global::Q.Valrorex.Badgeview.IBadge GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (handle, transfer);
		}

		/// <summary>
		/// Called inside the constructor's base argument, so it runs before the base constructor. A
		/// handle to any other Java class throws InvalidCastException naming that class, and no
		/// wrapper is created; a matching handle passes through unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "q.valrorex.badgeview.Badge"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference that this instance created, then defers to the base
		/// Dispose.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset below keeps a repeated Dispose from deleting
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Once zeroed, class_ref can no longer serve method ID lookups, so members are not to
			// be called on a disposed invoker.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// By the time the body runs, the base constructor has stored the validated handle, so
		/// Handle can be used to ask JNI for the object's runtime class.
		/// </summary>
		public IBadgeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The cast reaches the base class Handle property, which holds the handle passed
			// through Validate.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promotion must come before the delete on the next line; deleting the local reference
			// first would leave nothing to promote.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Local references occupy a limited JNI table, so this temporary one is freed at once
			// instead of lingering until the frame ends.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Supplies the callback delegate for getBadgeBackground. The cast fixes its native shape:
		/// the JNIEnv pointer, the this pointer, and a returned object handle. The delegate is
		/// built through JNINativeWrapper.CreateDelegate on first request and then reused for every
		/// instance.
		/// </summary>
		static Delegate GetGetBadgeBackgroundHandler ()
		{
			if (cb_getBadgeBackground == null)
				cb_getBadgeBackground = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBadgeBackground);
			return cb_getBadgeBackground;
		}

		/// <summary>
		/// Incoming direction: maps native__this back to the managed IBadge without taking
		/// ownership of that handle, reads BadgeBackground, and returns it as a fresh local
		/// reference for the Java caller.
		/// </summary>
		static IntPtr n_GetBadgeBackground (IntPtr jnienv, IntPtr native__this)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BadgeBackground);
		}

		/// <summary>
		/// Outgoing direction: calls getBadgeBackground on the wrapped Java object. The descriptor
		/// ()Landroid/graphics/drawable/Drawable; means no parameters and a Drawable result.
		/// </summary>
		public global::Android.Graphics.Drawables.Drawable BadgeBackground {
			get {
				if (id_getBadgeBackground == IntPtr.Zero)
					id_getBadgeBackground = JNIEnv.GetMethodID (class_ref, "getBadgeBackground", "()Landroid/graphics/drawable/Drawable;");
				// TransferLocalRef gives GetObject ownership of the local reference returned by
				// CallObjectMethod, so this getter does not delete it itself.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBadgeBackground), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same caching as the other handlers, but the delegate returns int directly, because a
		/// primitive result needs no handle.
		/// </summary>
		static Delegate GetGetBadgeBackgroundColorHandler ()
		{
			if (cb_getBadgeBackgroundColor == null)
				cb_getBadgeBackgroundColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBadgeBackgroundColor);
			return cb_getBadgeBackgroundColor;
		}

		/// <summary>
		/// A primitive result is returned as is, so no local reference is created on the way back
		/// to Java.
		/// </summary>
		static int n_GetBadgeBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BadgeBackgroundColor;
		}

		public int BadgeBackgroundColor {
			get {
				if (id_getBadgeBackgroundColor == IntPtr.Zero)
					id_getBadgeBackgroundColor = JNIEnv.GetMethodID (class_ref, "getBadgeBackgroundColor", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getBadgeBackgroundColor);
			}
		}

		/// <summary>
		/// Delegate shape is the same as for the background color: two pointers in, int out.
		/// </summary>
		static Delegate GetGetBadgeGravityHandler ()
		{
			if (cb_getBadgeGravity == null)
				cb_getBadgeGravity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBadgeGravity);
			return cb_getBadgeGravity;
		}

		/// <summary>
		/// Returns the C# implementer's gravity value unchanged to the Java caller.
		/// </summary>
		static int n_GetBadgeGravity (IntPtr jnienv, IntPtr native__this)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BadgeGravity;
		}

		/// <summary>
		/// The int gravity is passed through as is, with no mapping to Android gravity constants
		/// done here.
		/// </summary>
		public int BadgeGravity {
			get {
				if (id_getBadgeGravity == IntPtr.Zero)
					id_getBadgeGravity = JNIEnv.GetMethodID (class_ref, "getBadgeGravity", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getBadgeGravity);
			}
		}

		/// <summary>
		/// Caches the callback delegate for getBadgeNumber with an int result.
		/// </summary>
		static Delegate GetGetBadgeNumberHandler ()
		{
			if (cb_getBadgeNumber == null)
				cb_getBadgeNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBadgeNumber);
			return cb_getBadgeNumber;
		}

		/// <summary>
		/// Forwards the Java call to the managed BadgeNumber getter.
		/// </summary>
		static int n_GetBadgeNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BadgeNumber;
		}

		/// <summary>
		/// Reads the Java object's number through ()I; any range or sign rule lives in the Java
		/// implementation, not here.
		/// </summary>
		public int BadgeNumber {
			get {
				if (id_getBadgeNumber == IntPtr.Zero)
					id_getBadgeNumber = JNIEnv.GetMethodID (class_ref, "getBadgeNumber", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getBadgeNumber);
			}
		}

		/// <summary>
		/// Object-returning shape, because a Java String crosses JNI as a handle.
		/// </summary>
		static Delegate GetGetBadgeTextHandler ()
		{
			if (cb_getBadgeText == null)
				cb_getBadgeText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBadgeText);
			return cb_getBadgeText;
		}

		/// <summary>
		/// The C# string is turned into a new Java string, and that local reference goes back to
		/// the Java caller.
		/// </summary>
		static IntPtr n_GetBadgeText (IntPtr jnienv, IntPtr native__this)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BadgeText);
		}

		/// <summary>
		/// GetString with TransferLocalRef copies the Java string into a C# string and takes over
		/// the local reference that CallObjectMethod returned.
		/// </summary>
		public string BadgeText {
			get {
				if (id_getBadgeText == IntPtr.Zero)
					id_getBadgeText = JNIEnv.GetMethodID (class_ref, "getBadgeText", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBadgeText), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the int-returning delegate for getBadgeTextColor.
		/// </summary>
		static Delegate GetGetBadgeTextColorHandler ()
		{
			if (cb_getBadgeTextColor == null)
				cb_getBadgeTextColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBadgeTextColor);
			return cb_getBadgeTextColor;
		}

		/// <summary>
		/// Forwards to the managed BadgeTextColor getter and returns the int unchanged.
		/// </summary>
		static int n_GetBadgeTextColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BadgeTextColor;
		}

		/// <summary>
		/// Outgoing call with descriptor ()I, read with CallIntMethod.
		/// </summary>
		public int BadgeTextColor {
			get {
				if (id_getBadgeTextColor == IntPtr.Zero)
					id_getBadgeTextColor = JNIEnv.GetMethodID (class_ref, "getBadgeTextColor", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getBadgeTextColor);
			}
		}

		/// <summary>
		/// Object-returning shape, because PointF crosses JNI as a handle.
		/// </summary>
		static Delegate GetGetDragCenterHandler ()
		{
			if (cb_getDragCenter == null)
				cb_getDragCenter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDragCenter);
			return cb_getDragCenter;
		}

		/// <summary>
		/// Wraps the managed PointF result in a new local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetDragCenter (IntPtr jnienv, IntPtr native__this)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DragCenter);
		}

		/// <summary>
		/// Descriptor ()Landroid/graphics/PointF; with the result wrapped as a PointF that owns the
		/// returned local reference.
		/// </summary>
		public global::Android.Graphics.PointF DragCenter {
			get {
				if (id_getDragCenter == IntPtr.Zero)
					id_getDragCenter = JNIEnv.GetMethodID (class_ref, "getDragCenter", "()Landroid/graphics/PointF;");
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDragCenter), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate returns bool, matching the Z result in the descriptor below.
		/// </summary>
		static Delegate GetIsDraggableHandler ()
		{
			if (cb_isDraggable == null)
				cb_isDraggable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDraggable);
			return cb_isDraggable;
		}

		/// <summary>
		/// Forwards to the managed IsDraggable getter and returns its bool.
		/// </summary>
		static bool n_IsDraggable (IntPtr jnienv, IntPtr native__this)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDraggable;
		}

		/// <summary>
		/// Z in ()Z is the JNI boolean, read with CallBooleanMethod.
		/// </summary>
		public bool IsDraggable {
			get {
				if (id_isDraggable == IntPtr.Zero)
					id_isDraggable = JNIEnv.GetMethodID (class_ref, "isDraggable", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isDraggable);
			}
		}

		/// <summary>
		/// Caches the bool-returning delegate for isExactMode.
		/// </summary>
		static Delegate GetIsExactModeHandler ()
		{
			if (cb_isExactMode == null)
				cb_isExactMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsExactMode);
			return cb_isExactMode;
		}

		/// <summary>
		/// Forwards the Java call to the managed IsExactMode getter.
		/// </summary>
		static bool n_IsExactMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsExactMode;
		}

		/// <summary>
		/// Outgoing isExactMode call through ()Z.
		/// </summary>
		public bool IsExactMode {
			get {
				if (id_isExactMode == IntPtr.Zero)
					id_isExactMode = JNIEnv.GetMethodID (class_ref, "isExactMode", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isExactMode);
			}
		}

		/// <summary>
		/// Caches the bool-returning delegate for isShowShadow.
		/// </summary>
		static Delegate GetIsShowShadowHandler ()
		{
			if (cb_isShowShadow == null)
				cb_isShowShadow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowShadow);
			return cb_isShowShadow;
		}

		/// <summary>
		/// Forwards the Java call to the managed IsShowShadow getter.
		/// </summary>
		static bool n_IsShowShadow (IntPtr jnienv, IntPtr native__this)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsShowShadow;
		}

		/// <summary>
		/// Outgoing isShowShadow call through ()Z.
		/// </summary>
		public bool IsShowShadow {
			get {
				if (id_isShowShadow == IntPtr.Zero)
					id_isShowShadow = JNIEnv.GetMethodID (class_ref, "isShowShadow", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isShowShadow);
			}
		}

		/// <summary>
		/// Object-returning shape, because the View crosses JNI as a handle.
		/// </summary>
		static Delegate GetGetTargetViewHandler ()
		{
			if (cb_getTargetView == null)
				cb_getTargetView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetView);
			return cb_getTargetView;
		}

		/// <summary>
		/// Returns the managed TargetView as a new local reference.
		/// </summary>
		static IntPtr n_GetTargetView (IntPtr jnienv, IntPtr native__this)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TargetView);
		}

		/// <summary>
		/// Descriptor ()Landroid/view/View; with the returned local reference handed to the View
		/// wrapper.
		/// </summary>
		public global::Android.Views.View TargetView {
			get {
				if (id_getTargetView == IntPtr.Zero)
					id_getTargetView = JNIEnv.GetMethodID (class_ref, "getTargetView", "()Landroid/view/View;");
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTargetView), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The delegate takes a third IntPtr for the View argument and returns the Badge handle.
		/// </summary>
		static Delegate GetBindTarget_Landroid_view_View_Handler ()
		{
			if (cb_bindTarget_Landroid_view_View_ == null)
				cb_bindTarget_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BindTarget_Landroid_view_View_);
			return cb_bindTarget_Landroid_view_View_;
		}

		/// <summary>
		/// native_view is an argument handle owned by the caller's JNI frame, so it is wrapped with
		/// DoNotTransfer and left for the caller to release.
		/// </summary>
		static IntPtr n_BindTarget_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BindTarget (view));
		}

		/// <summary>
		/// The descriptor returns a Badge, as do all the setters below, so calls can be chained on
		/// the IBadge each one returns.
		/// </summary>
		public unsafe global::Q.Valrorex.Badgeview.IBadge BindTarget (global::Android.Views.View view)
		{
			if (id_bindTarget_Landroid_view_View_ == IntPtr.Zero)
				id_bindTarget_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "bindTarget", "(Landroid/view/View;)Lq/valrorex/badgeview/Badge;");
			// The JValue array lives on the stack for this call only. Its length must equal the
			// parameter count in the descriptor, which is one here.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view);
			return global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_bindTarget_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The delegate takes the boolean flag and returns a float, matching (Z)F.
		/// </summary>
		static Delegate GetGetBadgePadding_ZHandler ()
		{
			if (cb_getBadgePadding_Z == null)
				cb_getBadgePadding_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, float>) n_GetBadgePadding_Z);
			return cb_getBadgePadding_Z;
		}

		/// <summary>
		/// Passes the caller's flag straight to the managed implementation.
		/// </summary>
		static float n_GetBadgePadding_Z (IntPtr jnienv, IntPtr native__this, bool isDpValue)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetBadgePadding (isDpValue);
		}

		/// <summary>
		/// (Z)F: one boolean argument and a float result, read with CallFloatMethod. The flag is
		/// passed through unchanged; what it selects is decided by the Java implementation.
		/// </summary>
		public unsafe float GetBadgePadding (bool isDpValue)
		{
			if (id_getBadgePadding_Z == IntPtr.Zero)
				id_getBadgePadding_Z = JNIEnv.GetMethodID (class_ref, "getBadgePadding", "(Z)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (isDpValue);
			return JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_getBadgePadding_Z, __args);
		}

		/// <summary>
		/// Same bool-in, float-out delegate shape as the padding getter.
		/// </summary>
		static Delegate GetGetBadgeTextSize_ZHandler ()
		{
			if (cb_getBadgeTextSize_Z == null)
				cb_getBadgeTextSize_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, float>) n_GetBadgeTextSize_Z);
			return cb_getBadgeTextSize_Z;
		}

		/// <summary>
		/// Forwards isSpValue unchanged to the managed GetBadgeTextSize.
		/// </summary>
		static float n_GetBadgeTextSize_Z (IntPtr jnienv, IntPtr native__this, bool isSpValue)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetBadgeTextSize (isSpValue);
		}

		/// <summary>
		/// Outgoing getBadgeTextSize call through (Z)F, with the flag in the only JValue slot.
		/// </summary>
		public unsafe float GetBadgeTextSize (bool isSpValue)
		{
			if (id_getBadgeTextSize_Z == IntPtr.Zero)
				id_getBadgeTextSize_Z = JNIEnv.GetMethodID (class_ref, "getBadgeTextSize", "(Z)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (isSpValue);
			return JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_getBadgeTextSize_Z, __args);
		}

		/// <summary>
		/// Caches the (Z)F delegate for getGravityOffsetX.
		/// </summary>
		static Delegate GetGetGravityOffsetX_ZHandler ()
		{
			if (cb_getGravityOffsetX_Z == null)
				cb_getGravityOffsetX_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, float>) n_GetGravityOffsetX_Z);
			return cb_getGravityOffsetX_Z;
		}

		/// <summary>
		/// Forwards isDpValue unchanged to the managed GetGravityOffsetX.
		/// </summary>
		static float n_GetGravityOffsetX_Z (IntPtr jnienv, IntPtr native__this, bool isDpValue)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetGravityOffsetX (isDpValue);
		}

		/// <summary>
		/// Reads only the X offset; the Y offset has its own method and ID below.
		/// </summary>
		public unsafe float GetGravityOffsetX (bool isDpValue)
		{
			if (id_getGravityOffsetX_Z == IntPtr.Zero)
				id_getGravityOffsetX_Z = JNIEnv.GetMethodID (class_ref, "getGravityOffsetX", "(Z)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (isDpValue);
			return JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_getGravityOffsetX_Z, __args);
		}

		/// <summary>
		/// Caches the (Z)F delegate for getGravityOffsetY.
		/// </summary>
		static Delegate GetGetGravityOffsetY_ZHandler ()
		{
			if (cb_getGravityOffsetY_Z == null)
				cb_getGravityOffsetY_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, float>) n_GetGravityOffsetY_Z);
			return cb_getGravityOffsetY_Z;
		}

		/// <summary>
		/// Forwards isDpValue unchanged to the managed GetGravityOffsetY.
		/// </summary>
		static float n_GetGravityOffsetY_Z (IntPtr jnienv, IntPtr native__this, bool isDpValue)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetGravityOffsetY (isDpValue);
		}

		/// <summary>
		/// Outgoing getGravityOffsetY call, mirroring the X form above.
		/// </summary>
		public unsafe float GetGravityOffsetY (bool isDpValue)
		{
			if (id_getGravityOffsetY_Z == IntPtr.Zero)
				id_getGravityOffsetY_Z = JNIEnv.GetMethodID (class_ref, "getGravityOffsetY", "(Z)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (isDpValue);
			return JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_getGravityOffsetY_Z, __args);
		}

		/// <summary>
		/// Uses an Action rather than a Func because hide returns void, the V in (Z)V.
		/// </summary>
		static Delegate GetHide_ZHandler ()
		{
			if (cb_hide_Z == null)
				cb_hide_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Hide_Z);
			return cb_hide_Z;
		}

		/// <summary>
		/// Nothing is returned to Java, so no local reference is created here.
		/// </summary>
		static void n_Hide_Z (IntPtr jnienv, IntPtr native__this, bool animate)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Hide (animate);
		}

		/// <summary>
		/// Passes the animate flag as the only argument.
		/// </summary>
		public unsafe void Hide (bool animate)
		{
			if (id_hide_Z == IntPtr.Zero)
				id_hide_Z = JNIEnv.GetMethodID (class_ref, "hide", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (animate);
			// CallVoidMethod leaves no result to wrap or release.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_hide_Z, __args);
		}

		/// <summary>
		/// The delegate carries the Drawable argument handle in and the Badge handle out.
		/// </summary>
		static Delegate GetSetBadgeBackground_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setBadgeBackground_Landroid_graphics_drawable_Drawable_ == null)
				cb_setBadgeBackground_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBadgeBackground_Landroid_graphics_drawable_Drawable_);
			return cb_setBadgeBackground_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// The incoming Drawable handle stays owned by the caller, hence DoNotTransfer.
		/// </summary>
		static IntPtr n_SetBadgeBackground_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.Drawable drawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBadgeBackground (drawable));
		}

		/// <summary>
		/// One-argument overload, resolved under its own descriptor and ID field, separate from the
		/// two-argument form below.
		/// </summary>
		public unsafe global::Q.Valrorex.Badgeview.IBadge SetBadgeBackground (global::Android.Graphics.Drawables.Drawable drawable)
		{
			if (id_setBadgeBackground_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_setBadgeBackground_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setBadgeBackground", "(Landroid/graphics/drawable/Drawable;)Lq/valrorex/badgeview/Badge;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (drawable);
			return global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setBadgeBackground_Landroid_graphics_drawable_Drawable_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The delegate shape adds a bool after the Drawable handle for the clip flag.
		/// </summary>
		static Delegate GetSetBadgeBackground_Landroid_graphics_drawable_Drawable_ZHandler ()
		{
			if (cb_setBadgeBackground_Landroid_graphics_drawable_Drawable_Z == null)
				cb_setBadgeBackground_Landroid_graphics_drawable_Drawable_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_SetBadgeBackground_Landroid_graphics_drawable_Drawable_Z);
			return cb_setBadgeBackground_Landroid_graphics_drawable_Drawable_Z;
		}

		/// <summary>
		/// Wraps the borrowed Drawable handle and forwards both arguments to the two-argument
		/// overload.
		/// </summary>
		static IntPtr n_SetBadgeBackground_Landroid_graphics_drawable_Drawable_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable, bool clip)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.Drawable drawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBadgeBackground (drawable, clip));
		}

		public unsafe global::Q.Valrorex.Badgeview.IBadge SetBadgeBackground (global::Android.Graphics.Drawables.Drawable drawable, bool clip)
		{
			if (id_setBadgeBackground_Landroid_graphics_drawable_Drawable_Z == IntPtr.Zero)
				id_setBadgeBackground_Landroid_graphics_drawable_Drawable_Z = JNIEnv.GetMethodID (class_ref, "setBadgeBackground", "(Landroid/graphics/drawable/Drawable;Z)Lq/valrorex/badgeview/Badge;");
			// Two slots, drawable then clip, in the order of
			// (Landroid/graphics/drawable/Drawable;Z).
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (drawable);
			__args [1] = new JValue (clip);
			return global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setBadgeBackground_Landroid_graphics_drawable_Drawable_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The delegate carries the int color in and the Badge handle out.
		/// </summary>
		static Delegate GetSetBadgeBackgroundColor_IHandler ()
		{
			if (cb_setBadgeBackgroundColor_I == null)
				cb_setBadgeBackgroundColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetBadgeBackgroundColor_I);
			return cb_setBadgeBackgroundColor_I;
		}

		/// <summary>
		/// Forwards the color unchanged and returns the resulting IBadge as a local reference.
		/// </summary>
		static IntPtr n_SetBadgeBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBadgeBackgroundColor (color));
		}

		/// <summary>
		/// Passes the int color as given; no packing or validation of the color happens on this
		/// side.
		/// </summary>
		public unsafe global::Q.Valrorex.Badgeview.IBadge SetBadgeBackgroundColor (int color)
		{
			if (id_setBadgeBackgroundColor_I == IntPtr.Zero)
				id_setBadgeBackgroundColor_I = JNIEnv.GetMethodID (class_ref, "setBadgeBackgroundColor", "(I)Lq/valrorex/badgeview/Badge;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			return global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setBadgeBackgroundColor_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the int-in, Badge-out delegate for setBadgeGravity.
		/// </summary>
		static Delegate GetSetBadgeGravity_IHandler ()
		{
			if (cb_setBadgeGravity_I == null)
				cb_setBadgeGravity_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetBadgeGravity_I);
			return cb_setBadgeGravity_I;
		}

		/// <summary>
		/// Forwards gravity unchanged to the managed setter.
		/// </summary>
		static IntPtr n_SetBadgeGravity_I (IntPtr jnienv, IntPtr native__this, int gravity)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBadgeGravity (gravity));
		}

		/// <summary>
		/// The gravity int is passed through as is, in the only slot.
		/// </summary>
		public unsafe global::Q.Valrorex.Badgeview.IBadge SetBadgeGravity (int gravity)
		{
			if (id_setBadgeGravity_I == IntPtr.Zero)
				id_setBadgeGravity_I = JNIEnv.GetMethodID (class_ref, "setBadgeGravity", "(I)Lq/valrorex/badgeview/Badge;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (gravity);
			return global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setBadgeGravity_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the int-in, Badge-out delegate for setBadgeNumber.
		/// </summary>
		static Delegate GetSetBadgeNumber_IHandler ()
		{
			if (cb_setBadgeNumber_I == null)
				cb_setBadgeNumber_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetBadgeNumber_I);
			return cb_setBadgeNumber_I;
		}

		/// <summary>
		/// Forwards badgeNum unchanged to the managed SetBadgeNumber.
		/// </summary>
		static IntPtr n_SetBadgeNumber_I (IntPtr jnienv, IntPtr native__this, int badgeNum)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBadgeNumber (badgeNum));
		}

		/// <summary>
		/// Any handling of zero, negative or large numbers happens in the Java implementation; this
		/// side only passes the int.
		/// </summary>
		public unsafe global::Q.Valrorex.Badgeview.IBadge SetBadgeNumber (int badgeNum)
		{
			if (id_setBadgeNumber_I == IntPtr.Zero)
				id_setBadgeNumber_I = JNIEnv.GetMethodID (class_ref, "setBadgeNumber", "(I)Lq/valrorex/badgeview/Badge;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (badgeNum);
			return global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setBadgeNumber_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The delegate takes the float padding and the bool flag, in that order.
		/// </summary>
		static Delegate GetSetBadgePadding_FZHandler ()
		{
			if (cb_setBadgePadding_FZ == null)
				cb_setBadgePadding_FZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, bool, IntPtr>) n_SetBadgePadding_FZ);
			return cb_setBadgePadding_FZ;
		}

		/// <summary>
		/// Forwards both values unchanged to the managed setter.
		/// </summary>
		static IntPtr n_SetBadgePadding_FZ (IntPtr jnienv, IntPtr native__this, float padding, bool isDpValue)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBadgePadding (padding, isDpValue));
		}

		public unsafe global::Q.Valrorex.Badgeview.IBadge SetBadgePadding (float padding, bool isDpValue)
		{
			if (id_setBadgePadding_FZ == IntPtr.Zero)
				id_setBadgePadding_FZ = JNIEnv.GetMethodID (class_ref, "setBadgePadding", "(FZ)Lq/valrorex/badgeview/Badge;");
			// Slot 0 holds the float and slot 1 the boolean, as (FZ) requires; swapping them would
			// no longer match the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (padding);
			__args [1] = new JValue (isDpValue);
			return global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setBadgePadding_FZ, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The delegate carries the Java String handle in and the Badge handle out.
		/// </summary>
		static Delegate GetSetBadgeText_Ljava_lang_String_Handler ()
		{
			if (cb_setBadgeText_Ljava_lang_String_ == null)
				cb_setBadgeText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBadgeText_Ljava_lang_String_);
			return cb_setBadgeText_Ljava_lang_String_;
		}

		static IntPtr n_SetBadgeText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_badgeText)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the borrowed Java string into a C# string; DoNotTransfer leaves its reference
			// with the caller.
			string badgeText = JNIEnv.GetString (native_badgeText, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBadgeText (badgeText));
		}

		public unsafe global::Q.Valrorex.Badgeview.IBadge SetBadgeText (string badgeText)
		{
			if (id_setBadgeText_Ljava_lang_String_ == IntPtr.Zero)
				id_setBadgeText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBadgeText", "(Ljava/lang/String;)Lq/valrorex/badgeview/Badge;");
			// A Java string is created for the argument. The result is wrapped first, and only
			// then is this string's local reference deleted below.
			IntPtr native_badgeText = JNIEnv.NewString (badgeText);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_badgeText);
			global::Q.Valrorex.Badgeview.IBadge __rm = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setBadgeText_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Deleted only after CallObjectMethod has used it; deleting it earlier would pass an
			// invalid reference to Java.
			JNIEnv.DeleteLocalRef (native_badgeText);
			return __rm;
		}

		/// <summary>
		/// Caches the int-in, Badge-out delegate for setBadgeTextColor.
		/// </summary>
		static Delegate GetSetBadgeTextColor_IHandler ()
		{
			if (cb_setBadgeTextColor_I == null)
				cb_setBadgeTextColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetBadgeTextColor_I);
			return cb_setBadgeTextColor_I;
		}

		/// <summary>
		/// Forwards the color unchanged to the managed SetBadgeTextColor.
		/// </summary>
		static IntPtr n_SetBadgeTextColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBadgeTextColor (color));
		}

		/// <summary>
		/// Passes the color as the only int argument.
		/// </summary>
		public unsafe global::Q.Valrorex.Badgeview.IBadge SetBadgeTextColor (int color)
		{
			if (id_setBadgeTextColor_I == IntPtr.Zero)
				id_setBadgeTextColor_I = JNIEnv.GetMethodID (class_ref, "setBadgeTextColor", "(I)Lq/valrorex/badgeview/Badge;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			return global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setBadgeTextColor_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The delegate takes the float size and the bool unit flag.
		/// </summary>
		static Delegate GetSetBadgeTextSize_FZHandler ()
		{
			if (cb_setBadgeTextSize_FZ == null)
				cb_setBadgeTextSize_FZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, bool, IntPtr>) n_SetBadgeTextSize_FZ);
			return cb_setBadgeTextSize_FZ;
		}

		/// <summary>
		/// Forwards size and isSpValue unchanged.
		/// </summary>
		static IntPtr n_SetBadgeTextSize_FZ (IntPtr jnienv, IntPtr native__this, float size, bool isSpValue)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBadgeTextSize (size, isSpValue));
		}

		public unsafe global::Q.Valrorex.Badgeview.IBadge SetBadgeTextSize (float size, bool isSpValue)
		{
			if (id_setBadgeTextSize_FZ == IntPtr.Zero)
				id_setBadgeTextSize_FZ = JNIEnv.GetMethodID (class_ref, "setBadgeTextSize", "(FZ)Lq/valrorex/badgeview/Badge;");
			// Slot order follows (FZ): size first, then isSpValue.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (size);
			__args [1] = new JValue (isSpValue);
			return global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setBadgeTextSize_FZ, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the bool-in, Badge-out delegate for setExactMode.
		/// </summary>
		static Delegate GetSetExactMode_ZHandler ()
		{
			if (cb_setExactMode_Z == null)
				cb_setExactMode_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetExactMode_Z);
			return cb_setExactMode_Z;
		}

		/// <summary>
		/// Forwards isExact unchanged to the managed setter.
		/// </summary>
		static IntPtr n_SetExactMode_Z (IntPtr jnienv, IntPtr native__this, bool isExact)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetExactMode (isExact));
		}

		/// <summary>
		/// Passes the boolean as the only argument through (Z).
		/// </summary>
		public unsafe global::Q.Valrorex.Badgeview.IBadge SetExactMode (bool isExact)
		{
			if (id_setExactMode_Z == IntPtr.Zero)
				id_setExactMode_Z = JNIEnv.GetMethodID (class_ref, "setExactMode", "(Z)Lq/valrorex/badgeview/Badge;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (isExact);
			return global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setExactMode_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The delegate takes one float offset and the unit flag.
		/// </summary>
		static Delegate GetSetGravityOffset_FZHandler ()
		{
			if (cb_setGravityOffset_FZ == null)
				cb_setGravityOffset_FZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, bool, IntPtr>) n_SetGravityOffset_FZ);
			return cb_setGravityOffset_FZ;
		}

		/// <summary>
		/// Forwards the single offset and the flag to the one-offset overload.
		/// </summary>
		static IntPtr n_SetGravityOffset_FZ (IntPtr jnienv, IntPtr native__this, float offset, bool isDpValue)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetGravityOffset (offset, isDpValue));
		}

		/// <summary>
		/// Single-offset form through (FZ); the (FFZ) overload below takes X and Y separately and
		/// has its own method ID.
		/// </summary>
		public unsafe global::Q.Valrorex.Badgeview.IBadge SetGravityOffset (float offset, bool isDpValue)
		{
			if (id_setGravityOffset_FZ == IntPtr.Zero)
				id_setGravityOffset_FZ = JNIEnv.GetMethodID (class_ref, "setGravityOffset", "(FZ)Lq/valrorex/badgeview/Badge;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (offset);
			__args [1] = new JValue (isDpValue);
			return global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setGravityOffset_FZ, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Two floats and a bool in, Badge handle out.
		/// </summary>
		static Delegate GetSetGravityOffset_FFZHandler ()
		{
			if (cb_setGravityOffset_FFZ == null)
				cb_setGravityOffset_FFZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, bool, IntPtr>) n_SetGravityOffset_FFZ);
			return cb_setGravityOffset_FFZ;
		}

		/// <summary>
		/// Forwards offsetX, offsetY and isDpValue unchanged to the three-argument overload.
		/// </summary>
		static IntPtr n_SetGravityOffset_FFZ (IntPtr jnienv, IntPtr native__this, float offsetX, float offsetY, bool isDpValue)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetGravityOffset (offsetX, offsetY, isDpValue));
		}

		public unsafe global::Q.Valrorex.Badgeview.IBadge SetGravityOffset (float offsetX, float offsetY, bool isDpValue)
		{
			if (id_setGravityOffset_FFZ == IntPtr.Zero)
				id_setGravityOffset_FFZ = JNIEnv.GetMethodID (class_ref, "setGravityOffset", "(FFZ)Lq/valrorex/badgeview/Badge;");
			// Three slots in descriptor order. For example, SetGravityOffset(4f, 2f, true) fills
			// slots 0, 1 and 2 with 4.0, 2.0 and true.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (offsetX);
			__args [1] = new JValue (offsetY);
			__args [2] = new JValue (isDpValue);
			return global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setGravityOffset_FFZ, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The delegate carries the listener handle in and the Badge handle out.
		/// </summary>
		static Delegate GetSetOnDragStateChangedListener_Lq_valrorex_badgeview_Badge_OnDragStateChangedListener_Handler ()
		{
			if (cb_setOnDragStateChangedListener_Lq_valrorex_badgeview_Badge_OnDragStateChangedListener_ == null)
				cb_setOnDragStateChangedListener_Lq_valrorex_badgeview_Badge_OnDragStateChangedListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnDragStateChangedListener_Lq_valrorex_badgeview_Badge_OnDragStateChangedListener_);
			return cb_setOnDragStateChangedListener_Lq_valrorex_badgeview_Badge_OnDragStateChangedListener_;
		}

		static IntPtr n_SetOnDragStateChangedListener_Lq_valrorex_badgeview_Badge_OnDragStateChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_l)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle is borrowed from the caller, so it is wrapped with
			// DoNotTransfer.
			global::Q.Valrorex.Badgeview.IBadgeOnDragStateChangedListener l = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadgeOnDragStateChangedListener> (native_l, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetOnDragStateChangedListener (l));
		}

		/// <summary>
		/// Badge$OnDragStateChangedListener in the descriptor is the JNI name of the nested Java
		/// interface, and the listener is passed as the single object argument.
		/// </summary>
		public unsafe global::Q.Valrorex.Badgeview.IBadge SetOnDragStateChangedListener (global::Q.Valrorex.Badgeview.IBadgeOnDragStateChangedListener l)
		{
			if (id_setOnDragStateChangedListener_Lq_valrorex_badgeview_Badge_OnDragStateChangedListener_ == IntPtr.Zero)
				id_setOnDragStateChangedListener_Lq_valrorex_badgeview_Badge_OnDragStateChangedListener_ = JNIEnv.GetMethodID (class_ref, "setOnDragStateChangedListener", "(Lq/valrorex/badgeview/Badge$OnDragStateChangedListener;)Lq/valrorex/badgeview/Badge;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (l);
			return global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setOnDragStateChangedListener_Lq_valrorex_badgeview_Badge_OnDragStateChangedListener_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the bool-in, Badge-out delegate for setShowShadow.
		/// </summary>
		static Delegate GetSetShowShadow_ZHandler ()
		{
			if (cb_setShowShadow_Z == null)
				cb_setShowShadow_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetShowShadow_Z);
			return cb_setShowShadow_Z;
		}

		/// <summary>
		/// Forwards showShadow unchanged to the managed setter.
		/// </summary>
		static IntPtr n_SetShowShadow_Z (IntPtr jnienv, IntPtr native__this, bool showShadow)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetShowShadow (showShadow));
		}

		/// <summary>
		/// Passes the flag through (Z) as the only argument.
		/// </summary>
		public unsafe global::Q.Valrorex.Badgeview.IBadge SetShowShadow (bool showShadow)
		{
			if (id_setShowShadow_Z == IntPtr.Zero)
				id_setShowShadow_Z = JNIEnv.GetMethodID (class_ref, "setShowShadow", "(Z)Lq/valrorex/badgeview/Badge;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (showShadow);
			return global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setShowShadow_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The delegate takes int color, float width and bool flag, then returns the Badge handle.
		/// </summary>
		static Delegate GetStroke_IFZHandler ()
		{
			if (cb_stroke_IFZ == null)
				cb_stroke_IFZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, float, bool, IntPtr>) n_Stroke_IFZ);
			return cb_stroke_IFZ;
		}

		/// <summary>
		/// Forwards all three values unchanged to the managed Stroke.
		/// </summary>
		static IntPtr n_Stroke_IFZ (IntPtr jnienv, IntPtr native__this, int color, float width, bool isDpValue)
		{
			global::Q.Valrorex.Badgeview.IBadge __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Stroke (color, width, isDpValue));
		}

		public unsafe global::Q.Valrorex.Badgeview.IBadge Stroke (int color, float width, bool isDpValue)
		{
			if (id_stroke_IFZ == IntPtr.Zero)
				id_stroke_IFZ = JNIEnv.GetMethodID (class_ref, "stroke", "(IFZ)Lq/valrorex/badgeview/Badge;");
			// (IFZ) fixes the order: color int in slot 0, width float in slot 1, unit flag in slot
			// 2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (color);
			__args [1] = new JValue (width);
			__args [2] = new JValue (isDpValue);
			return global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_stroke_IFZ, __args), JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='q.valrorex.badgeview']/interface[@name='Badge.OnDragStateChangedListener']"
	[global::Android.Runtime.Register ("q/valrorex/badgeview/Badge$OnDragStateChangedListener", DoNotGenerateAcw=true)]
	internal class IBadgeOnDragStateChangedListenerInvoker : global::Java.Lang.Object, global::Q.Valrorex.Badgeview.IBadgeOnDragStateChangedListener {

		/// <summary>
		/// Used only by Validate in this class, to reject handles whose objects are not drag-state
		/// listeners.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("q/valrorex/badgeview/Badge$OnDragStateChangedListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBadgeOnDragStateChangedListenerInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped listener's runtime class, created in the constructor and
		/// deleted in Dispose; the single method ID is resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// One static callback delegate and one instance method ID, for the single
		/// onDragStateChanged method.
		/// </summary>
		static Delegate cb_onDragStateChanged_ILq_valrorex_badgeview_Badge_Landroid_view_View_;
		IntPtr id_onDragStateChanged_ILq_valrorex_badgeview_Badge_Landroid_view_View_;

		/// <summary>
		/// Returns the listener interface type for a handle, with ownership following transfer.
		/// </summary>
		public static new global::Q.Valrorex.Badgeview.IBadgeOnDragStateChangedListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadgeOnDragStateChangedListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong class throws
		/// InvalidCastException and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "q.valrorex.badgeview.Badge.OnDragStateChangedListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference at most once, then defers to the base Dispose.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Resolves the runtime class, keeps a global reference to it, and frees the local one, the
		/// same steps as the Badge invoker.
		/// </summary>
		public IBadgeOnDragStateChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Action delegate, because onDragStateChanged returns void; its shape is int state plus
		/// two object handles.
		/// </summary>
		static Delegate GetOnDragStateChanged_ILq_valrorex_badgeview_Badge_Landroid_view_View_Handler ()
		{
			if (cb_onDragStateChanged_ILq_valrorex_badgeview_Badge_Landroid_view_View_ == null)
				cb_onDragStateChanged_ILq_valrorex_badgeview_Badge_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnDragStateChanged_ILq_valrorex_badgeview_Badge_Landroid_view_View_);
			return cb_onDragStateChanged_ILq_valrorex_badgeview_Badge_Landroid_view_View_;
		}

		/// <summary>
		/// All three incoming handles belong to the Java caller, so each is wrapped with
		/// DoNotTransfer before being forwarded.
		/// </summary>
		static void n_OnDragStateChanged_ILq_valrorex_badgeview_Badge_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, int dragState, IntPtr native_badge, IntPtr native_targetView)
		{
			global::Q.Valrorex.Badgeview.IBadgeOnDragStateChangedListener __this = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadgeOnDragStateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Q.Valrorex.Badgeview.IBadge badge = global::Java.Lang.Object.GetObject<global::Q.Valrorex.Badgeview.IBadge> (native_badge, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View targetView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_targetView, JniHandleOwnership.DoNotTransfer);
			__this.OnDragStateChanged (dragState, badge, targetView);
		}

		/// <summary>
		/// Descriptor (ILq/valrorex/badgeview/Badge;Landroid/view/View;)V: the int state, the
		/// Badge, then the target View, with no result.
		/// </summary>
		public unsafe void OnDragStateChanged (int dragState, global::Q.Valrorex.Badgeview.IBadge badge, global::Android.Views.View targetView)
		{
			if (id_onDragStateChanged_ILq_valrorex_badgeview_Badge_Landroid_view_View_ == IntPtr.Zero)
				id_onDragStateChanged_ILq_valrorex_badgeview_Badge_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onDragStateChanged", "(ILq/valrorex/badgeview/Badge;Landroid/view/View;)V");
			// Slot order must follow the descriptor: dragState, then badge, then targetView.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (dragState);
			__args [1] = new JValue (badge);
			__args [2] = new JValue (targetView);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDragStateChanged_ILq_valrorex_badgeview_Badge_Landroid_view_View_, __args);
		}

	}
}
