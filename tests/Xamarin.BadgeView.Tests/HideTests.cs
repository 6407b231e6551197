/*
 * Drives the badge's hide paths through ProbeBadge, which exposes the badge's protected state, on
 * views placed in a Host root. Hiding must zero the number and clear the text whether or not it
 * animates. Only the animated hide of a badge that shows something leaves an animator. Lifting
 * moves the badge to the root and then back to its first parent.
 */
using Android.Graphics;
using Q.Valrorex.Badgeview;
using Xunit;

namespace Xamarin.BadgeView.Tests {

	public class HideTests {

		[Fact]
		public void HideClearsTheBadgePlainlyOrThroughItsExplosion ()
		{
			var host = new Host ();
			var plain = new ProbeBadge (host.Context);
			plain.BindTarget (host.AddTarget (200, 100));
			plain.SetBadgeNumber (3).Hide (false);
			Assert.Equal (0, plain.BadgeNumber);
			Assert.Null (plain.BadgeText);
			Assert.Null (plain.Animator);

			var animated = new ProbeBadge (host.Context);
			var target = host.AddTarget (200, 100);
			animated.BindTarget (target);
			// With a number showing, the animated hide keeps an animator but leaves the badge
			// under the target's parent.
			animated.SetBadgeNumber (12).Hide (true);
			Assert.Equal (0, animated.BadgeNumber);
			Assert.Null (animated.BadgeText);
			Assert.NotNull (animated.Animator);
			Assert.Same (target.Parent, animated.Parent);
		}

		[Fact]
		public void AnimateHideOfABadgeThatShowsNothingDoesNothing ()
		{
			var host = new Host ();
			var badge = new ProbeBadge (host.Context);
			var target = host.AddTarget (200, 100);
			badge.BindTarget (target);
			badge.Hide (true);
			badge.Burst (new PointF (10, 10));
			Assert.Null (badge.Animator);
			Assert.Same (target.Parent, badge.Parent);
		}

		[Fact]
		public void ScreenFromWindowLiftsTheBadgeIntoTheRootAndBack ()
		{
			var host = new Host ();
			var badge = new ProbeBadge (host.Context);
			var target = host.AddTarget (200, 100);
			badge.BindTarget (target);
			// Saved before lifting so the return trip is checked against this same parent.
			var container = target.Parent;

			badge.Lift (true);
			Assert.Same (host.Root, badge.Parent);
			badge.Lift (false);
			Assert.Same (container, badge.Parent);
		}
	}
}
