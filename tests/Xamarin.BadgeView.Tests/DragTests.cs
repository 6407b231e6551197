/*
 * Drives a bound badge's drag-to-dismiss with touches sent to the host's root. The tests check the
 * states a C# listener hears, where the badge sits during and after the drag, and what is left
 * when the drag ends. Bound gives each test a 200x100 target whose badge shows 9 and has a
 * listener, which is what makes the badge draggable.
 */
using System.Collections.Generic;
using Android.Views;
using Q.Valrorex.Badgeview;
using Xunit;

namespace Xamarin.BadgeView.Tests {

	public class DragTests {

		/// <summary>
		/// These are the MotionEvent action codes ACTION_DOWN, ACTION_UP and ACTION_MOVE.
		/// </summary>
		const int Down = 0, Up = 1, Move = 2;
		/// <summary>
		/// These are the drag states as the listener receives them, numbered from 1.
		/// </summary>
		const int StateStart = 1, StateDragging = 2, StateOutOfRange = 3, StateCanceled = 4, StateSucceed = 5;

		// A listener written in C#, as an app writes it.
		class Recorder : Java.Lang.Object, IBadgeOnDragStateChangedListener {

			public readonly List<int> States = new List<int> ();
			public readonly List<(float x, float y)> DragCenters = new List<(float, float)> ();
			public readonly List<object> Badges = new List<object> ();
			public readonly List<View> Targets = new List<View> ();

			public void OnDragStateChanged (int dragState, IBadge badge, View targetView)
			{
				States.Add (dragState);
				Badges.Add (badge);
				Targets.Add (targetView);
				// The drag centre can be null, and only non-null centres are recorded, so this
				// list can be shorter than States.
				var center = badge.DragCenter;
				if (center != null)
					DragCenters.Add ((center.X, center.Y));
			}
		}

		static bool Touch (Host host, int action, float x, float y) => host.Root.DispatchTouchEvent (MotionEvent.Obtain (0, 0, action, x, y, 0));

		static (Host, View, ProbeBadge, Recorder) Bound ()
		{
			var host = new Host ();
			var target = host.AddTarget (200, 100);
			var badge = new ProbeBadge (host.Context);
			var recorder = new Recorder ();
			badge.BindTarget (target);
			badge.SetBadgeNumber (9).SetOnDragStateChangedListener (recorder);
			return (host, target, badge, recorder);
		}

		[Fact]
		public void AFarDragDismissesTheBadgeAndTellsTheListener ()
		{
			var (host, target, badge, recorder) = Bound ();
			float x = badge.Center.X, y = badge.Center.Y;

			// A down on the badge's centre is consumed and lifts the badge out of its container
			// into the root for the drag.
			Assert.True (Touch (host, Down, x, y));
			Assert.Same (host.Root, badge.Parent);
			Touch (host, Move, x - 20, y + 10);
			Touch (host, Move, x - 150, y + 300);
			Touch (host, Up, x - 150, y + 300);

			Assert.Equal (new[] { StateStart, StateDragging, StateOutOfRange, StateSucceed }, recorder.States);
			Assert.All (recorder.Badges, b => Assert.Same (badge, b));
			Assert.All (recorder.Targets, t => Assert.Same (target, t));
			// There are four states but only three centres, so one of the four callbacks sees no
			// centre. The last recorded centre is the final move's point, 150 left and 300 down.
			Assert.Equal (new[] { (x, y), (x - 20, y + 10), (x - 150, y + 300) }, recorder.DragCenters);
			// Success clears the badge: no text and number 0. An animator is kept, and the badge
			// is back in the target's container.
			Assert.Null (badge.BadgeText);
			Assert.Equal (0, badge.BadgeNumber);
			Assert.NotNull (badge.Animator);
			Assert.Same (target.Parent, badge.Parent);
		}

		[Fact]
		public void AShortDragIsCanceledAndTheBadgeGoesBack ()
		{
			var (host, target, badge, recorder) = Bound ();
			float x = badge.Center.X, y = badge.Center.Y;

			Touch (host, Down, x, y);
			// A move of 30 across and 40 down is 50 px from the start. It keeps the drag going
			// without leaving range, and RowCenter still holds the starting X.
			Touch (host, Move, x - 30, y + 40);
			Assert.True (badge.Dragging);
			Assert.False (badge.OutOfRange);
			Assert.Equal (x, badge.RowCenter.X);
			Touch (host, Up, x - 30, y + 40);

			// Cancel restores the text and the original centre, clears the drag centre and path,
			// and returns the badge to its container.
			Assert.Equal (new[] { StateStart, StateDragging, StateCanceled }, recorder.States);
			Assert.Equal ("9", badge.BadgeText);
			Assert.Same (target.Parent, badge.Parent);
			Assert.Equal (x, badge.Center.X);
			Assert.Equal (y, badge.Center.Y);
			Assert.False (badge.Dragging);
			Assert.Null (badge.DragCenter);
			Assert.True (badge.DragPath.IsEmpty);
		}

		[Fact]
		public void ATouchOffTheBadgeOrOnABadgeWithoutListenerStartsNothing ()
		{
			var (host, target, badge, recorder) = Bound ();
			// The point (20, 80) lies off the badge, so the root does not consume the down and the
			// listener hears no state.
			Assert.False (Touch (host, Down, 20, 80));
			Assert.Empty (recorder.States);

			// With no listener the badge is not draggable: a down on its centre is not consumed
			// and the badge stays in its container. Setting a listener again makes it draggable.
			badge.SetOnDragStateChangedListener (null);
			Assert.False (badge.IsDraggable);
			Assert.False (Touch (host, Down, badge.Center.X, badge.Center.Y));
			Assert.False (badge.Dragging);
			Assert.Same (target.Parent, badge.Parent);

			badge.SetOnDragStateChangedListener (recorder);
			Assert.True (badge.IsDraggable);
		}
	}
}
