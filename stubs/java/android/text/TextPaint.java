// Host stand-in for Android's android.text.TextPaint.
package android.text;

import android.graphics.Paint;

public class TextPaint extends Paint {
    public TextPaint() {
    }

    public TextPaint(int flags) {
        super(flags);
    }
}
