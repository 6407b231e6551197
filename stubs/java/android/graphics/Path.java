// Host stand-in for Android's android.graphics.Path, over java.awt.geom.Path2D.
package android.graphics;

import java.awt.geom.Path2D;
import java.awt.geom.RoundRectangle2D;

public class Path {
    public enum Direction { CW, CCW }

    final Path2D.Float mPath = new Path2D.Float();

    public void reset() {
        mPath.reset();
    }

    public void moveTo(float x, float y) {
        mPath.moveTo(x, y);
    }

    public void lineTo(float x, float y) {
        mPath.lineTo(x, y);
    }

    public void quadTo(float x1, float y1, float x2, float y2) {
        mPath.quadTo(x1, y1, x2, y2);
    }

    public void close() {
        mPath.closePath();
    }

    public void addRoundRect(RectF rect, float rx, float ry, Direction dir) {
        mPath.append(new RoundRectangle2D.Float(rect.left, rect.top, rect.width(), rect.height(), 2 * rx, 2 * ry), false);
    }

    public boolean isEmpty() {
        return mPath.getCurrentPoint() == null;
    }
}
