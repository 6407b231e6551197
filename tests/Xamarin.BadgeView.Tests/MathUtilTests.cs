/*
 * Checks the badge's geometry helpers against values worked out by hand, with a Java list
 * collecting the tangent points.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Q.Valrorex.Badgeview;
using Xunit;

namespace Xamarin.BadgeView.Tests {

	// Job 8: MathUtil's static calls, run on the JVM through the binding.
	public class MathUtilTests {

		[Fact]
		public void GeometryRunsThroughTheBinding ()
		{
			var center = new PointF (10, 20);
			// A 3-4-5 right triangle: the offset (3, 4) from the center gives a distance of 5.
			Assert.Equal (5f, MathUtil.GetPointDistance (center, new PointF (13, 24)), 4);
			// Smaller Y means up, so (15, 10) lies right of and above (10, 20).
			Assert.Equal (1, MathUtil.GetQuadrant (new PointF (15, 10), center));
			Assert.Equal (2, MathUtil.GetQuadrant (new PointF (5, 10), center));
			Assert.Equal (3, MathUtil.GetQuadrant (new PointF (5, 30), center));
			Assert.Equal (4, MathUtil.GetQuadrant (new PointF (15, 30), center));
			// The base angle a = pi/6 maps to a, pi - a, pi + a and 2pi - a for quadrants 1 to 4.
			Assert.Equal (Math.PI / 6, MathUtil.GetTanRadian (Math.PI / 6, 1), 9);
			Assert.Equal (5 * Math.PI / 6, MathUtil.GetTanRadian (Math.PI / 6, 2), 9);
			Assert.Equal (7 * Math.PI / 6, MathUtil.GetTanRadian (Math.PI / 6, 3), 9);
			Assert.Equal (11 * Math.PI / 6, MathUtil.GetTanRadian (Math.PI / 6, 4), 9);
			Assert.Equal (90, MathUtil.RadianToAngle (Math.PI / 2), 9);

			var points = new JavaList<PointF> ();
			// Slope 1 is the direction (1, 1), and the points lie along the perpendicular (1, -1)
			// at radius 2, so each coordinate shifts by sqrt 2.
			MathUtil.GetInnertangentPoints (center, 2, new Java.Lang.Double (1), points);
			Assert.Equal (2, points.Count);
			Assert.Equal (10 + Math.Sqrt (2), points [0].X, 4);
			Assert.Equal (20 - Math.Sqrt (2), points [0].Y, 4);
			Assert.Equal (10 - Math.Sqrt (2), points [1].X, 4);
			Assert.Equal (20 + Math.Sqrt (2), points [1].Y, 4);
		}

		[Fact]
		public void NullSlopeStandsForAVerticalLine ()
		{
			var points = new JavaList<PointF> ();
			// With a null slope, the points sit at radius 3 to the right and left of the center.
			MathUtil.GetInnertangentPoints (new PointF (10, 20), 3, null, points);
			Assert.Equal (new[] { 13f, 20f, 7f, 20f }, new[] { points [0].X, points [0].Y, points [1].X, points [1].Y });
		}
	}
}
