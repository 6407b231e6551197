/*
 * Declares the managed side of a Java badge object and its drag-state callback, so C# code can
 * bind a badge to a target view and read or set its text, number, colors, gravity, offsets,
 * padding, text size, shadow and stroke. Each member has a Register attribute that ties it to a
 * Java method name and JNI signature. The attribute also names a handler on an invoker type that
 * relays the call across JNI. BindTarget, every Set method and Stroke return an IBadge, which
 * allows chained calls. The listener interface receives a drag state, the badge and its target
 * view.
 */
using System;
using Android.Runtime;

namespace Q.Valrorex.Badgeview {

	/// <summary>
	/// The third argument names IBadgeInvoker, the class that wraps Java Badge instances when they
	/// are seen through this interface.
	/// </summary>
	[global::Android.Runtime.Register ("q/valrorex/badgeview/Badge", "", "Q.Valrorex.Badgeview.IBadgeInvoker")]
	public interface IBadge : IJavaObject {

		/// <summary>
		/// Read-only here; it is changed through the SetBadgeBackground overloads.
		/// </summary>
		global::Android.Graphics.Drawables.Drawable BadgeBackground {
			[global::Android.Runtime.Register ("getBadgeBackground", "()Landroid/graphics/drawable/Drawable;", "GetGetBadgeBackgroundHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
			get;
		}

		int BadgeBackgroundColor {
			[global::Android.Runtime.Register ("getBadgeBackgroundColor", "()I", "GetGetBadgeBackgroundColorHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
			get;
		}

		/// <summary>
		/// Gravity is a plain int, with no enum mapped over it, so callers pass and read integer
		/// constants.
		/// </summary>
		int BadgeGravity {
			[global::Android.Runtime.Register ("getBadgeGravity", "()I", "GetGetBadgeGravityHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
			get;
		}

		int BadgeNumber {
			[global::Android.Runtime.Register ("getBadgeNumber", "()I", "GetGetBadgeNumberHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
			get;
		}

		string BadgeText {
			[global::Android.Runtime.Register ("getBadgeText", "()Ljava/lang/String;", "GetGetBadgeTextHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
			get;
		}

		int BadgeTextColor {
			[global::Android.Runtime.Register ("getBadgeTextColor", "()I", "GetGetBadgeTextColorHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
			get;
		}

		/// <summary>
		/// Maps to getDragCenter and returns an Android PointF.
		/// </summary>
		global::Android.Graphics.PointF DragCenter {
			[global::Android.Runtime.Register ("getDragCenter", "()Landroid/graphics/PointF;", "GetGetDragCenterHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
			get;
		}

		/// <summary>
		/// Boolean getters map to Java is-prefixed methods with the ()Z signature.
		/// </summary>
		bool IsDraggable {
			[global::Android.Runtime.Register ("isDraggable", "()Z", "GetIsDraggableHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
			get;
		}

		bool IsExactMode {
			[global::Android.Runtime.Register ("isExactMode", "()Z", "GetIsExactModeHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
			get;
		}

		bool IsShowShadow {
			[global::Android.Runtime.Register ("isShowShadow", "()Z", "GetIsShowShadowHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
			get;
		}

		global::Android.Views.View TargetView {
			[global::Android.Runtime.Register ("getTargetView", "()Landroid/view/View;", "GetGetTargetViewHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
			get;
		}

		/// <summary>
		/// The Java method returns a Badge, which reaches C# wrapped as IBadge, so configuration
		/// calls can follow directly.
		/// </summary>
		[global::Android.Runtime.Register ("bindTarget", "(Landroid/view/View;)Lq/valrorex/badgeview/Badge;", "GetBindTarget_Landroid_view_View_Handler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
		 global::Q.Valrorex.Badgeview.IBadge BindTarget (global::Android.Views.View view);

		/// <summary>
		/// The (Z)F signature passes the flag as a Java boolean and returns a float; the same
		/// pattern holds for the three getters below.
		/// </summary>
		[global::Android.Runtime.Register ("getBadgePadding", "(Z)F", "GetGetBadgePadding_ZHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
		 float GetBadgePadding (bool isDpValue);

		[global::Android.Runtime.Register ("getBadgeTextSize", "(Z)F", "GetGetBadgeTextSize_ZHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
		 float GetBadgeTextSize (bool isSpValue);

		[global::Android.Runtime.Register ("getGravityOffsetX", "(Z)F", "GetGetGravityOffsetX_ZHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
		 float GetGravityOffsetX (bool isDpValue);

		[global::Android.Runtime.Register ("getGravityOffsetY", "(Z)F", "GetGetGravityOffsetY_ZHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
		 float GetGravityOffsetY (bool isDpValue);

		/// <summary>
		/// Returns void, unlike the setters, so it ends a call chain.
		/// </summary>
		[global::Android.Runtime.Register ("hide", "(Z)V", "GetHide_ZHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
		 void Hide (bool animate);

		/// <summary>
		/// This overload and the next share the Java name setBadgeBackground; only the JNI
		/// signature, with or without the trailing Z, tells them apart.
		/// </summary>
		[global::Android.Runtime.Register ("setBadgeBackground", "(Landroid/graphics/drawable/Drawable;)Lq/valrorex/badgeview/Badge;", "GetSetBadgeBackground_Landroid_graphics_drawable_Drawable_Handler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
		 global::Q.Valrorex.Badgeview.IBadge SetBadgeBackground (global::Android.Graphics.Drawables.Drawable drawable);

		[global::Android.Runtime.Register ("setBadgeBackground", "(Landroid/graphics/drawable/Drawable;Z)Lq/valrorex/badgeview/Badge;", "GetSetBadgeBackground_Landroid_graphics_drawable_Drawable_ZHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
		 global::Q.Valrorex.Badgeview.IBadge SetBadgeBackground (global::Android.Graphics.Drawables.Drawable drawable, bool clip);

		/// <summary>
		/// The color is a raw int, matching the (I) signature.
		/// </summary>
		[global::Android.Runtime.Register ("setBadgeBackgroundColor", "(I)Lq/valrorex/badgeview/Badge;", "GetSetBadgeBackgroundColor_IHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
		 global::Q.Valrorex.Badgeview.IBadge SetBadgeBackgroundColor (int color);

		[global::Android.Runtime.Register ("setBadgeGravity", "(I)Lq/valrorex/badgeview/Badge;", "GetSetBadgeGravity_IHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
		 global::Q.Valrorex.Badgeview.IBadge SetBadgeGravity (int gravity);

		/// <summary>
		/// Takes an int as badgeNum; how the number and BadgeText combine is decided on the Java
		/// side.
		/// </summary>
		[global::Android.Runtime.Register ("setBadgeNumber", "(I)Lq/valrorex/badgeview/Badge;", "GetSetBadgeNumber_IHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
		 global::Q.Valrorex.Badgeview.IBadge SetBadgeNumber (int badgeNum);

		/// <summary>
		/// Takes a float and a flag in the (FZ) order; getter and setter should be given the same
		/// flag value.
		/// </summary>
		[global::Android.Runtime.Register ("setBadgePadding", "(FZ)Lq/valrorex/badgeview/Badge;", "GetSetBadgePadding_FZHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
		 global::Q.Valrorex.Badgeview.IBadge SetBadgePadding (float padding, bool isDpValue);

		[global::Android.Runtime.Register ("setBadgeText", "(Ljava/lang/String;)Lq/valrorex/badgeview/Badge;", "GetSetBadgeText_Ljava_lang_String_Handler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
		 global::Q.Valrorex.Badgeview.IBadge SetBadgeText (string badgeText);

		[global::Android.Runtime.Register ("setBadgeTextColor", "(I)Lq/valrorex/badgeview/Badge;", "GetSetBadgeTextColor_IHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
		 global::Q.Valrorex.Badgeview.IBadge SetBadgeTextColor (int color);

		/// <summary>
		/// The flag is named isSpValue here, where the other size setters use isDpValue.
		/// </summary>
		[global::Android.Runtime.Register ("setBadgeTextSize", "(FZ)Lq/valrorex/badgeview/Badge;", "GetSetBadgeTextSize_FZHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
		 global::Q.Valrorex.Badgeview.IBadge SetBadgeTextSize (float size, bool isSpValue);

		[global::Android.Runtime.Register ("setExactMode", "(Z)Lq/valrorex/badgeview/Badge;", "GetSetExactMode_ZHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
		 global::Q.Valrorex.Badgeview.IBadge SetExactMode (bool isExact);

		/// <summary>
		/// This overload and the next share the Java name setGravityOffset; (FZ) takes one offset,
		/// and (FFZ) takes separate X and Y offsets.
		/// </summary>
		[global::Android.Runtime.Register ("setGravityOffset", "(FZ)Lq/valrorex/badgeview/Badge;", "GetSetGravityOffset_FZHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
		 global::Q.Valrorex.Badgeview.IBadge SetGravityOffset (float offset, bool isDpValue);

		[global::Android.Runtime.Register ("setGravityOffset", "(FFZ)Lq/valrorex/badgeview/Badge;", "GetSetGravityOffset_FFZHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
		 global::Q.Valrorex.Badgeview.IBadge SetGravityOffset (float offsetX, float offsetY, bool isDpValue);

		/// <summary>
		/// The listener must be a Java-backed object implementing IJavaObject; managed
		/// implementations normally derive from Java.Lang.Object to satisfy that.
		/// </summary>
		[global::Android.Runtime.Register ("setOnDragStateChangedListener", "(Lq/valrorex/badgeview/Badge$OnDragStateChangedListener;)Lq/valrorex/badgeview/Badge;", "GetSetOnDragStateChangedListener_Lq_valrorex_badgeview_Badge_OnDragStateChangedListener_Handler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
		 global::Q.Valrorex.Badgeview.IBadge SetOnDragStateChangedListener (global::Q.Valrorex.Badgeview.IBadgeOnDragStateChangedListener l);

		[global::Android.Runtime.Register ("setShowShadow", "(Z)Lq/valrorex/badgeview/Badge;", "GetSetShowShadow_ZHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
		 global::Q.Valrorex.Badgeview.IBadge SetShowShadow (bool showShadow);

		/// <summary>
		/// The (IFZ) signature takes a color int, a width float and a unit flag, in that order.
		/// </summary>
		[global::Android.Runtime.Register ("stroke", "(IFZ)Lq/valrorex/badgeview/Badge;", "GetStroke_IFZHandler:Q.Valrorex.Badgeview.IBadgeInvoker, Xamarin.BadgeView")]
		 global::Q.Valrorex.Badgeview.IBadge Stroke (int color, float width, bool isDpValue);

	}

	/// <summary>
	/// Registered against the nested Java type Badge$OnDragStateChangedListener, with its own
	/// invoker for Java-created listeners.
	/// </summary>
	[global::Android.Runtime.Register ("q/valrorex/badgeview/Badge$OnDragStateChangedListener", "", "Q.Valrorex.Badgeview.IBadgeOnDragStateChangedListenerInvoker")]
	public interface IBadgeOnDragStateChangedListener : IJavaObject {

		/// <summary>
		/// dragState arrives as a raw int; its possible values are not defined in this interface.
		/// </summary>
		[global::Android.Runtime.Register ("onDragStateChanged", "(ILq/valrorex/badgeview/Badge;Landroid/view/View;)V", "GetOnDragStateChanged_ILq_valrorex_badgeview_Badge_Landroid_view_View_Handler:Q.Valrorex.Badgeview.IBadgeOnDragStateChangedListenerInvoker, Xamarin.BadgeView")]
		 void OnDragStateChanged (int dragState, global::Q.Valrorex.Badgeview.IBadge badge, global::Android.Views.View targetView);

	}
}
