// Host stand-in for Android's android.graphics.Canvas, drawing into a Bitmap through java.awt.Graphics2D.
package android.graphics;

import java.awt.AlphaComposite;
import java.awt.BasicStroke;
import java.awt.Graphics2D;
import java.awt.RenderingHints;
import java.awt.Shape;
import java.awt.geom.AffineTransform;
import java.awt.geom.Ellipse2D;
import java.awt.geom.Rectangle2D;
import java.awt.geom.RoundRectangle2D;
import java.util.ArrayDeque;
import java.util.Deque;

public class Canvas {
    private final Graphics2D mGraphics;
    private final Deque<Object[]> mSaved = new ArrayDeque<>();

    public Canvas(Bitmap bitmap) {
        mGraphics = bitmap.getImage().createGraphics();
    }

    public int save() {
        mSaved.push(new Object[] { mGraphics.getTransform(), mGraphics.getClip() });
        return mSaved.size();
    }

    public void restore() {
        Object[] state = mSaved.pop();
        mGraphics.setTransform((AffineTransform) state[0]);
        mGraphics.setClip((Shape) state[1]);
    }

    public void translate(float dx, float dy) {
        mGraphics.translate(dx, dy);
    }

    public boolean clipRect(float left, float top, float right, float bottom) {
        mGraphics.clip(new Rectangle2D.Float(left, top, right - left, bottom - top));
        return true;
    }

    public boolean clipPath(Path path) {
        mGraphics.clip(path.mPath);
        return true;
    }

    public void drawColor(int color) {
        mGraphics.setComposite(AlphaComposite.SrcOver);
        mGraphics.setColor(new java.awt.Color(color, true));
        mGraphics.fill(new Rectangle2D.Float(-1e5f, -1e5f, 2e5f, 2e5f));
    }

    public void drawRect(RectF rect, Paint paint) {
        draw(new Rectangle2D.Float(rect.left, rect.top, rect.width(), rect.height()), paint);
    }

    public void drawRoundRect(RectF rect, float rx, float ry, Paint paint) {
        draw(new RoundRectangle2D.Float(rect.left, rect.top, rect.width(), rect.height(), 2 * rx, 2 * ry), paint);
    }

    public void drawCircle(float cx, float cy, float radius, Paint paint) {
        draw(new Ellipse2D.Float(cx - radius, cy - radius, 2 * radius, 2 * radius), paint);
    }

    public void drawPath(Path path, Paint paint) {
        draw(path.mPath, paint);
    }

    public void drawText(String text, float x, float y, Paint paint) {
        apply(paint, paint.getColor());
        mGraphics.setFont(paint.getFont());
        mGraphics.drawString(text, x, y);
    }

    public void drawBitmap(Bitmap bitmap, float left, float top, Paint paint) {
        mGraphics.setComposite(AlphaComposite.SrcOver);
        mGraphics.drawImage(bitmap.getImage(), Math.round(left), Math.round(top), null);
    }

    private void draw(Shape shape, Paint paint) {
        if (paint.hasShadow()) {
            apply(paint, paint.getShadowColor());
            fillOrStroke(AffineTransform.getTranslateInstance(paint.getShadowDx(), paint.getShadowDy()).createTransformedShape(shape), paint);
        }
        apply(paint, paint.getColor());
        fillOrStroke(shape, paint);
    }

    private void fillOrStroke(Shape shape, Paint paint) {
        if (paint.getStyle() != Paint.Style.STROKE) {
            mGraphics.fill(shape);
        }
        if (paint.getStyle() != Paint.Style.FILL) {
            mGraphics.setStroke(new BasicStroke(Math.max(1, paint.getStrokeWidth())));
            mGraphics.draw(shape);
        }
    }

    private void apply(Paint paint, int color) {
        mGraphics.setComposite(AlphaComposite.SrcOver);
        mGraphics.setColor(new java.awt.Color(color, true));
        Object aa = paint.isAntiAlias() ? RenderingHints.VALUE_ANTIALIAS_ON : RenderingHints.VALUE_ANTIALIAS_OFF;
        mGraphics.setRenderingHint(RenderingHints.KEY_ANTIALIASING, aa);
        mGraphics.setRenderingHint(RenderingHints.KEY_TEXT_ANTIALIASING, paint.isAntiAlias()
                ? RenderingHints.VALUE_TEXT_ANTIALIAS_ON : RenderingHints.VALUE_TEXT_ANTIALIAS_OFF);
    }
}
