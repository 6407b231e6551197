/*
 * Checks the bound badge view against the Java library through the binding. The tests cover
 * binding to a target, how numbers and text turn into the shown text, style defaults and setters,
 * dp and px conversion, gravity placement and the drawn bitmap. Each test builds its own Host and
 * badge. Tests that read the badge's centre, bitmap, clip or protected fields use ProbeBadge.
 */
using System;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Q.Valrorex.Badgeview;
using Xunit;

namespace Xamarin.BadgeView.Tests {

	public class BadgeTests {

		const int Red = unchecked ((int) 0xFFE84E40), White = unchecked ((int) 0xFFFFFFFF), Blue = unchecked ((int) 0xFF2060C0);
		/// <summary>
		/// These are android.view.Gravity values: End and Start are the relative horizontal flags.
		/// EndTop is the default gravity that the style test expects.
		/// </summary>
		const int EndTop = 0x00800005 | 48, Start = 0x00800003, End = 0x00800005, CenterHorizontal = 1;
		const int Top = 48, Bottom = 80, CenterVertical = 16;

		[Fact]
		public void BindTargetPutsTheBadgeOverTheViewInAContainer ()
		{
			var host = new Host ();
			var target = host.AddTarget (200, 100);
			var badge = new QBadgeView (host.Context);

			// BindTarget returns the badge itself, which is what lets calls chain. Afterwards the
			// target sits inside a BadgeContainer that also holds the badge, and that container
			// hangs under the root.
			Assert.Same (badge, badge.BindTarget (target));
			Assert.Same (target, badge.TargetView);
			var container = Assert.IsType<QBadgeView.BadgeContainer> (target.Parent);
			Assert.Same (container, badge.Parent);
			Assert.Same (host.Root, ((View) container).Parent);
		}

		[Fact]
		public void BindTargetRefusesAViewOutsideAViewGroup ()
		{
			var host = new Host ();
			// A view with no parent gives no group to put a container into. The Java
			// IllegalStateException comes back as Java.Lang.Throwable carrying the Java class
			// name.
			var e = Assert.Throws<Java.Lang.Throwable> (() => new QBadgeView (host.Context).BindTarget (new View (host.Context)));
			Assert.Equal ("java.lang.IllegalStateException", e.JavaClassName);
		}

		[Fact]
		public void NumberAndTextShowAsTheRulesSay ()
		{
			var host = new Host ();
			var badge = new QBadgeView (host.Context).BindTarget (host.AddTarget (200, 100));

			Assert.Equal ("5", badge.SetBadgeNumber (5).BadgeText);
			// Numbers above 99 show as 99+ until exact mode is on. The number itself is kept, so
			// 120 shows in full after switching modes.
			Assert.Equal ("99+", badge.SetBadgeNumber (120).BadgeText);
			Assert.Equal ("120", badge.SetExactMode (true).BadgeText);
			Assert.True (badge.IsExactMode);
			Assert.Equal (120, badge.BadgeNumber);
			Assert.Equal ("new", badge.SetBadgeText ("new").BadgeText);
		}

		/// <summary>
		/// A negative number gives an empty text (a dot) and zero gives null (no badge). 100 is the
		/// first number cut to 99+, unless exact mode is on.
		/// </summary>
		[Theory]
		[InlineData (-3, false, "")]
		[InlineData (0, false, null)]
		[InlineData (99, false, "99")]
		[InlineData (100, false, "99+")]
		[InlineData (100, true, "100")]
		public void NumberThresholds (int number, bool exact, string text)
		{
			var badge = new QBadgeView (new Host ().Context);
			Assert.Equal (text, badge.SetExactMode (exact).SetBadgeNumber (number).BadgeText);
		}

		[Fact]
		public void TextNullShowsNothingAndEmptyShowsADot ()
		{
			var badge = new ProbeBadge (new Host ().Context);
			// With null text nothing is drawn, so the bitmap is null. Empty text draws a dot,
			// whose bitmap is square.
			Assert.Null (badge.SetBadgeText (null).BadgeText);
			Assert.Null (badge.Bitmap ());
			var dot = badge.SetBadgeText ("").BadgeText;
			Assert.Equal ("", dot);
			Assert.Equal (badge.Bitmap ().Width, badge.Bitmap ().Height);
		}

		[Fact]
		public void StyleHasItsDefaultsAndReadsBackWhatWasSet ()
		{
			var host = new Host ();
			var badge = new ProbeBadge (host.Context);
			badge.BindTarget (host.AddTarget (200, 100));

			Assert.Equal (Red, badge.BadgeBackgroundColor);
			Assert.Equal (White, badge.BadgeTextColor);
			// The defaults read back in dp: text size 11, padding 5 and gravity offset X 1.
			Assert.Equal (11, badge.GetBadgeTextSize (true));
			Assert.Equal (5, badge.GetBadgePadding (true));
			Assert.Equal (EndTop, badge.BadgeGravity);
			Assert.Equal (1, badge.GetGravityOffsetX (true));
			Assert.True (badge.IsShowShadow);

			badge.SetBadgeBackgroundColor (Blue).SetBadgeTextColor (Red).Stroke (White, 1.5f, true).SetShowShadow (false);
			Assert.Equal (Blue, badge.BadgeBackgroundColor);
			Assert.Equal (Red, badge.BadgeTextColor);
			Assert.Equal (White, badge.BorderColor);
			// Stroke's width was given in dp, so 1.5 dp at the density the conversion test expects
			// (2) reads back as 3 px.
			Assert.Equal (3, badge.BorderWidth);
			Assert.False (badge.IsShowShadow);
		}

		/// <summary>
		/// The cases expect a density of 2. With dp on, 12 becomes 24 px and reads back as 12 dp.
		/// The Y offset of 6 dp becomes 12 px and reads back as 6 dp, a quarter of 24. With dp off,
		/// 12 px reads back as 6 dp.
		/// </summary>
		[Theory]
		[InlineData (true, 12, 24)]
		[InlineData (false, 12, 12)]
		public void SizesConvertAtTheContextsDensity (bool dp, float value, float px)
		{
			var badge = new QBadgeView (new Host ().Context);
			badge.SetBadgeTextSize (value, dp).SetBadgePadding (value, dp).SetGravityOffset (value, value / 2, dp);
			Assert.Equal (px, badge.GetBadgeTextSize (false));
			Assert.Equal (px / 2, badge.GetBadgeTextSize (true));
			Assert.Equal (px, badge.GetBadgePadding (false));
			Assert.Equal (px / 2, badge.GetBadgePadding (true));
			Assert.Equal (px, badge.GetGravityOffsetX (false));
			Assert.Equal (px / 2, badge.GetGravityOffsetY (false));
			Assert.Equal (px / 4, badge.GetGravityOffsetY (true));
		}

		[Fact]
		public void BackgroundDrawableIsCutToTheBadgesShapeOnlyWhenClipped ()
		{
			var badge = new ProbeBadge (new Host ().Context);
			var drawable = new ColorDrawable (Blue);
			// The text 99+ with no shadow makes a wide badge. Unclipped, the drawable fills the
			// whole bitmap, corner included, and no clip bitmap is kept.
			badge.SetBadgeText ("99+").SetShowShadow (false).SetBadgeBackground (drawable);
			Assert.Same (drawable, badge.BadgeBackground);
			Assert.Equal (Blue, badge.Bitmap ().GetPixel (0, 0));
			Assert.Null (badge.Clip);

			badge.SetBadgeBackground (drawable, true);
			var bitmap = badge.Bitmap ();
			// Clipped, the corner pixel falls outside the badge's shape and is transparent (0),
			// while a pixel two in from the left edge on the middle row lies inside it and is
			// blue.
			Assert.Equal (0, bitmap.GetPixel (0, 0));
			Assert.Equal (Blue, bitmap.GetPixel (2, bitmap.Height / 2));
			Assert.Equal (bitmap.Width, badge.Clip.Width);
		}

		[Fact]
		public void GravityPlacesTheBadgeCenterInTheContainer ()
		{
			var host = new Host ();
			var badge = new ProbeBadge (host.Context);
			badge.BindTarget (host.AddTarget (200, 100));
			badge.SetBadgeNumber (7).SetGravityOffset (4, 6, false);
			float endX = badge.Center.X, topY = badge.Center.Y;
			// The default end-top gravity puts the centre in the right half of the 200-wide
			// target, more than the 4 px X offset away from its right edge.
			Assert.True (endX > 100 && endX < 200 - 4);

			badge.SetBadgeGravity (Start | Bottom);
			// Start-bottom mirrors end-top inside the 200x100 target: the two X centres add up to
			// 200 and the two Y centres to 100.
			Assert.Equal (200, endX + badge.Center.X, 3);
			Assert.Equal (100, topY + badge.Center.Y, 3);
			Assert.Equal (200 - 4 - endX, badge.Center.X - 4, 3);

			badge.SetBadgeGravity (CenterHorizontal | CenterVertical);
			// Centred gravity lands exactly on (100, 50) even with the 4 and 6 px offsets still
			// set.
			Assert.Equal (100, badge.Center.X);
			Assert.Equal (50, badge.Center.Y);

			badge.SetBadgeGravity (End | Top).SetGravityOffset (10, false);
			// The one-argument SetGravityOffset sets both offsets to 10 px. X grows by 6 from 4,
			// moving the centre 6 left of endX, and Y grows by 4 from 6, moving it 4 down from
			// topY.
			Assert.Equal (endX - 6, badge.Center.X, 3);
			Assert.Equal (topY + 4, badge.Center.Y, 3);
		}

		[Fact]
		public void BadgeBitmapDrawsBackgroundAndText ()
		{
			var badge = new ProbeBadge (new Host ().Context);
			badge.SetShowShadow (false).SetBadgeBackgroundColor (Blue);
			badge.SetBadgeNumber (-1);
			var dot = badge.Bitmap ();
			// A negative number draws a dot, and its centre pixel has the background colour.
			Assert.Equal (Blue, dot.GetPixel (dot.Width / 2, dot.Height / 2));

			badge.SetBadgeNumber (8);
			var one = badge.Bitmap ();
			badge.SetBadgeNumber (100);
			var many = badge.Bitmap ();
			// One digit and 99+ share a height, but 99+ is wider. A white pixel somewhere along
			// the middle row shows the text was drawn in the default text colour.
			Assert.Equal (one.Height, many.Height);
			Assert.True (many.Width > one.Width);
			bool white = false;
			for (int x = 0; x < many.Width; x++)
				white |= many.GetPixel (x, many.Height / 2) == White;
			Assert.True (white);
		}

		[Fact]
		public void SubclassReachesTheProtectedState ()
		{
			var host = new Host ();
			var badge = new ProbeBadge (host.Context);
			badge.BindTarget (host.AddTarget (200, 100));
			badge.SetBadgeNumber (42);
			// ProbeBadge's members read the protected number, text, centre and root. Setting its
			// Text shows up in BadgeText.
			Assert.Equal (42, badge.Number);
			Assert.Equal ("42", badge.Text);
			Assert.True (badge.Center.X > 0);
			Assert.Same (host.Root, badge.Root);

			badge.Text = "hi";
			Assert.Equal ("hi", badge.BadgeText);
		}

		[Fact]
		public void APlainViewIsNotABadge ()
		{
			var view = new View (new Host ().Context);
			// Asking for the IBadge interface over a plain view fails with InvalidCastException,
			// whose message names the Java interface.
			var e = Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IBadge> (view.Handle, JniHandleOwnership.DoNotTransfer));
			Assert.Contains ("q.valrorex.badgeview.Badge", e.Message);
		}
	}
}
