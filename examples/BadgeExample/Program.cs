using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Q.Valrorex.Badgeview;

// The geometry behind a badge's drag, computed by the Java library through the binding.
var center = new PointF (100, 100);
var finger = new PointF (160, 20);
double slope = (finger.Y - center.Y) / (finger.X - center.X);
int quadrant = MathUtil.GetQuadrant (finger, center);
double angle = MathUtil.RadianToAngle (MathUtil.GetTanRadian (Math.Atan (Math.Abs (slope)), quadrant));
Console.WriteLine ($"distance ({center.X}, {center.Y}) -> ({finger.X}, {finger.Y}): {MathUtil.GetPointDistance (center, finger)}");
Console.WriteLine ($"quadrant {quadrant}, angle {angle:0.##} degrees");
var points = new JavaList<PointF> ();
MathUtil.GetInnertangentPoints (center, 10, new Java.Lang.Double (slope), points);
foreach (PointF p in points)
	Console.WriteLine ($"inner tangent point ({p.X:0.##}, {p.Y:0.##})");

// The host's part, as a device would play it: a 480x800 screen whose root holds two views. With
// BADGEVIEW_SCREEN=/some/file.png set, that file shows the screen after each change.
const int MatchParent = -1, GravityBottom = 80, GravityStart = 0x00800003;
var context = new Context ();
var root = new FrameLayout (context);
var page = new View (context);
page.SetBackgroundColor (unchecked ((int) 0xFFE0E0E0));
root.AddView (page, MatchParent, MatchParent);
var inbox = new View (context);
inbox.SetBackgroundColor (unchecked ((int) 0xFF3070C0));
root.AddView (inbox, 240, 120);
root.Layout (0, 0, 480, 800);

// A badge on each view.
var inboxBadge = new ShownBadge (context);
inboxBadge.BindTarget (inbox);
var pageBadge = new ShownBadge (context);
pageBadge.BindTarget (page);

inboxBadge.SetBadgeNumber (5);
Show ("inbox", inboxBadge);
inboxBadge.SetBadgeNumber (120);
Show ("inbox", inboxBadge);
inboxBadge.SetExactMode (true);
Show ("inbox, exact", inboxBadge);

pageBadge.SetBadgeNumber (-1);
Show ("page, dot", pageBadge);
pageBadge.SetBadgeText ("new")
	.SetBadgeBackgroundColor (unchecked ((int) 0xFF2E9E4F))
	.SetBadgeTextColor (unchecked ((int) 0xFFFFFF00))
	.Stroke (unchecked ((int) 0xFFFFFFFF), 1.5f, true)
	.SetBadgePadding (8, true)
	.SetBadgeTextSize (14, true)
	.SetBadgeGravity (GravityBottom | GravityStart)
	.SetGravityOffset (16, 24, true);
Show ("page, styled", pageBadge);
Console.WriteLine ($"page style: background #{pageBadge.BadgeBackgroundColor:X8}, text #{pageBadge.BadgeTextColor:X8}, " +
	$"text size {pageBadge.GetBadgeTextSize (false)}px = {pageBadge.GetBadgeTextSize (true)}sp, " +
	$"padding {pageBadge.GetBadgePadding (false)}px = {pageBadge.GetBadgePadding (true)}dp, " +
	$"offset {pageBadge.GetGravityOffsetX (false)}x{pageBadge.GetGravityOffsetY (false)}px = " +
	$"{pageBadge.GetGravityOffsetX (true)}x{pageBadge.GetGravityOffsetY (true)}dp, gravity 0x{pageBadge.BadgeGravity:X}");

string screen = Environment.GetEnvironmentVariable ("BADGEVIEW_SCREEN");
if (!string.IsNullOrEmpty (screen) && System.IO.File.Exists (screen)) {
	string shown = System.IO.Path.ChangeExtension (screen, null) + "-badges" + System.IO.Path.GetExtension (screen);
	System.IO.File.Copy (screen, shown, true);
	Console.WriteLine ($"the screen with both badges shown: {shown}");
}

// Hiding: the page's badge plainly, the inbox's with its explosion. The explosion first lifts the badge out of its
// container into the root (shown here step by step), bursts it there, and puts it back.
Console.WriteLine ($"before hiding: inbox badge in {inboxBadge.Parent.GetType ().Name}, page badge in {pageBadge.Parent.GetType ().Name}");
pageBadge.Hide (false);
Show ("page, hidden", pageBadge);
inboxBadge.Lift (true);
Console.WriteLine ($"inbox badge lifted into {inboxBadge.Parent.GetType ().Name} (the root: {inboxBadge.Parent == root})");
inboxBadge.Lift (false);
inboxBadge.Hide (true);
Show ("inbox, hidden with its explosion", inboxBadge);
Console.WriteLine ($"after hiding: inbox badge in {inboxBadge.Parent.GetType ().Name}, explosion kept: {inboxBadge.Animator != null}; " +
	$"page badge in {pageBadge.Parent.GetType ().Name}");

// Drag to dismiss: a listener written in C# hears each state. A short drag is canceled, a far one dismisses the badge.
inboxBadge.SetBadgeNumber (3).SetOnDragStateChangedListener (new PrintingListener (inboxBadge, inbox));
Console.WriteLine ($"inbox badge draggable: {inboxBadge.IsDraggable}");
float x = inboxBadge.Center.X, y = inboxBadge.Center.Y;
Console.WriteLine ("short drag:");
Drag ((x, y), (x - 20, y + 15), (x - 40, y + 30));
Show ("inbox", inboxBadge);
Console.WriteLine ("far drag:");
Drag ((x, y), (x - 60, y + 80), (x - 120, y + 240), (x - 130, y + 300));
Show ("inbox", inboxBadge);

void Drag (params (float x, float y)[] path)
{
	for (int i = 0; i < path.Length; i++) {
		int action = i == 0 ? 0 : i == path.Length - 1 ? 1 : 2; // down, up, move
		root.DispatchTouchEvent (MotionEvent.Obtain (0, 0, action, path [i].x, path [i].y, 0));
	}
}

static void Show (string name, ShownBadge badge)
{
	string text = badge.BadgeText == null ? "(nothing)" : $"\"{badge.BadgeText}\"";
	Console.WriteLine ($"{name}: number {badge.BadgeNumber}, text {text}, centre ({badge.Center.X:0.#}, {badge.Center.Y:0.#})");
}

class PrintingListener : Java.Lang.Object, IBadgeOnDragStateChangedListener {

	static readonly string[] states = { "", "START", "DRAGGING", "DRAGGING_OUT_OF_RANGE", "CANCELED", "SUCCEED" };
	readonly QBadgeView expectedBadge;
	readonly View expectedTarget;

	public PrintingListener (QBadgeView badge, View target)
	{
		expectedBadge = badge;
		expectedTarget = target;
	}

	public void OnDragStateChanged (int dragState, IBadge badge, View targetView)
	{
		var center = badge.DragCenter;
		string at = center == null ? "" : $", drag centre ({center.X:0.#}, {center.Y:0.#})";
		Console.WriteLine ($"  {states [dragState]}: same badge {ReferenceEquals (badge, expectedBadge)}, " +
			$"its target {ReferenceEquals (targetView, expectedTarget)}, badge in {((View) badge).Parent.GetType ().Name}{at}");
	}
}

// A badge that also tells where it was drawn, through its protected state.
class ShownBadge : QBadgeView {

	public ShownBadge (Context context) : base (context) {}

	public PointF Center => MBadgeCenter;

	public BadgeAnimator Animator => MAnimator;

	public void Lift (bool screen) => ScreenFromWindow (screen);
}
