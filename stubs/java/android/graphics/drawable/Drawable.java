// Host stand-in for Android's android.graphics.drawable.Drawable: something drawn into its bounds.
package android.graphics.drawable;

import android.graphics.Canvas;
import android.graphics.Rect;

public abstract class Drawable {
    private final Rect mBounds = new Rect();

    public void setBounds(int left, int top, int right, int bottom) {
        mBounds.set(left, top, right, bottom);
    }

    public final Rect getBounds() {
        return mBounds;
    }

    public abstract void draw(Canvas canvas);
}
