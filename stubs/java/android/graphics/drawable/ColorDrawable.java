// Host stand-in for Android's android.graphics.drawable.ColorDrawable: its bounds filled with one colour.
package android.graphics.drawable;

import android.graphics.Canvas;
import android.graphics.Paint;
import android.graphics.Rect;
import android.graphics.RectF;

public class ColorDrawable extends Drawable {
    private final Paint mPaint = new Paint();

    public ColorDrawable(int color) {
        mPaint.setColor(color);
    }

    @Override
    public void draw(Canvas canvas) {
        Rect b = getBounds();
        canvas.drawRect(new RectF(b.left, b.top, b.right, b.bottom), mPaint);
    }
}
