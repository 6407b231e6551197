// Host stand-in for Android's android.graphics.Paint: colour, style, anti-alias, stroke width, a shadow layer,
// and text measured with an AWT sans-serif font.
package android.graphics;

import java.awt.Font;
import java.awt.font.FontRenderContext;
import java.awt.font.LineMetrics;

public class Paint {
    public static final int ANTI_ALIAS_FLAG = 0x01;

    public enum Style { FILL, STROKE, FILL_AND_STROKE }

    public static class FontMetrics {
        public float top;
        public float ascent;
        public float descent;
        public float bottom;
        public float leading;
    }

    private static final FontRenderContext FONT_CONTEXT = new FontRenderContext(null, true, true);

    private int mColor = Color.BLACK;
    private Style mStyle = Style.FILL;
    private boolean mAntiAlias;
    private float mStrokeWidth;
    private float mTextSize = 12;
    private float mShadowRadius, mShadowDx, mShadowDy;
    private int mShadowColor;

    public Paint() {
    }

    public Paint(int flags) {
        mAntiAlias = (flags & ANTI_ALIAS_FLAG) != 0;
    }

    public int getColor() {
        return mColor;
    }

    public void setColor(int color) {
        mColor = color;
    }

    public Style getStyle() {
        return mStyle;
    }

    public void setStyle(Style style) {
        mStyle = style;
    }

    public boolean isAntiAlias() {
        return mAntiAlias;
    }

    public void setAntiAlias(boolean antiAlias) {
        mAntiAlias = antiAlias;
    }

    public float getStrokeWidth() {
        return mStrokeWidth;
    }

    public void setStrokeWidth(float width) {
        mStrokeWidth = width;
    }

    public float getTextSize() {
        return mTextSize;
    }

    public void setTextSize(float textSize) {
        mTextSize = textSize;
    }

    public void setShadowLayer(float radius, float dx, float dy, int shadowColor) {
        mShadowRadius = radius;
        mShadowDx = dx;
        mShadowDy = dy;
        mShadowColor = shadowColor;
    }

    public void clearShadowLayer() {
        mShadowRadius = 0;
    }

    boolean hasShadow() {
        return mShadowRadius > 0;
    }

    float getShadowDx() {
        return mShadowDx;
    }

    float getShadowDy() {
        return mShadowDy;
    }

    int getShadowColor() {
        return mShadowColor;
    }

    Font getFont() {
        return new Font(Font.SANS_SERIF, Font.PLAIN, 1).deriveFont(mTextSize);
    }

    public float measureText(String text) {
        return (float) getFont().getStringBounds(text, FONT_CONTEXT).getWidth();
    }

    public FontMetrics getFontMetrics() {
        LineMetrics line = getFont().getLineMetrics("Xg", FONT_CONTEXT);
        FontMetrics metrics = new FontMetrics();
        metrics.ascent = metrics.top = -line.getAscent();
        metrics.descent = metrics.bottom = line.getDescent();
        metrics.leading = line.getLeading();
        return metrics;
    }
}
