// Replacement for the bound library's q.valrorex.badgeview.MathUtil, written from the binding's callers:
// the geometry of the badge's drag (distances, quadrants, angles and the tangent points of its circles).
package q.valrorex.badgeview;

import android.graphics.PointF;

import java.util.List;

public class MathUtil {
    public static final double CIRCLE_RADIAN = 2 * Math.PI;

    public static float getPointDistance(PointF p1, PointF p2) {
        return (float) Math.hypot(p1.x - p2.x, p1.y - p2.y);
    }

    /** The quadrant of p around center, screen y growing down: 1 right-above, 2 left-above, 3 left-below, 4 right-below. */
    public static int getQuadrant(PointF p, PointF center) {
        boolean right = p.x >= center.x;
        boolean above = p.y <= center.y;
        if (above) {
            return right ? 1 : 2;
        }
        return right ? 4 : 3;
    }

    /** Turns an arctangent in 0..pi/2 into the angle, over the full circle, of a direction in that quadrant. */
    public static double getTanRadian(double atan, int quadrant) {
        switch (quadrant) {
            case 2:
                return Math.PI - atan;
            case 3:
                return Math.PI + atan;
            case 4:
                return CIRCLE_RADIAN - atan;
            default:
                return atan;
        }
    }

    public static double radianToAngle(double radian) {
        return radian * 180 / Math.PI;
    }

    /**
     * Adds to points the two points where the line through center, at right angles to a line of the given slope,
     * meets the circle of that radius. A null slope stands for a vertical line.
     */
    public static void getInnertangentPoints(PointF center, float radius, Double slope, List<PointF> points) {
        double angle = slope == null ? Math.PI / 2 : Math.atan(slope);
        float dx = (float) (radius * Math.sin(angle));
        float dy = (float) (radius * Math.cos(angle));
        points.add(new PointF(center.x + dx, center.y - dy));
        points.add(new PointF(center.x - dx, center.y + dy));
    }
}
