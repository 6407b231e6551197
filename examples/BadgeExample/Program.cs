using System;
using Android.Graphics;
using Android.Runtime;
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
