using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Q.Valrorex.Badgeview;

namespace Xamarin.BadgeView.Tests {

	// The host's part, as a device would play it: a 480x800 screen whose root holds the target views.
	class Host {

		public const int Width = 480, Height = 800;

		public readonly Context Context = new Context ();
		public readonly FrameLayout Root;

		public Host ()
		{
			Root = new FrameLayout (Context);
			// The root gets a 480x800 frame so that children laid out in it have real bounds.
			Root.Layout (0, 0, Width, Height);
		}

		public View AddTarget (int width, int height)
		{
			var view = new View (Context);
			// A FrameLayout places the child at its top-left, so the target's bounds start at 0,0.
			Root.AddView (view, width, height);
			return view;
		}
	}

	// A C# subclass of the badge, reaching its protected state as an app's subclass would.
	class ProbeBadge : QBadgeView {

		public ProbeBadge (Context context) : base (context) {}

		/// <summary>
		/// Each property exposes one protected member, so tests can read or set it.
		/// </summary>
		public PointF Center => MBadgeCenter;
		public int Number { get => MBadgeNumber; set => MBadgeNumber = value; }
		public string Text { get => MBadgeText; set => MBadgeText = value; }
		public float BorderWidth => MBackgroundBorderWidth;
		public int BorderColor => MColorBackgroundBorder;
		public Bitmap Clip => MBitmapClip;
		public ViewGroup Root => MActivityRoot;
		public BadgeAnimator Animator => MAnimator;
		public PointF RowCenter => MRowBadgeCenter;
		public bool Dragging => MDragging;
		public bool OutOfRange => MDragOutOfRange;
		public Path DragPath => MDragPath;

		/// <summary>
		/// This returns null when the badge has no text.
		/// </summary>
		public Bitmap Bitmap () => CreateBadgeBitmap ();
		public void Lift (bool screen) => ScreenFromWindow (screen);
		public void Burst (PointF center) => AnimateHide (center);
	}
}
