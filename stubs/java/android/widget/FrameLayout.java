// Host stand-in for Android's android.widget.FrameLayout: each child at the top-left corner, at the size of its
// layout params (MATCH_PARENT: the frame's size).
package android.widget;

import android.content.Context;
import android.view.View;
import android.view.ViewGroup;

public class FrameLayout extends ViewGroup {
    public FrameLayout(Context context) {
        super(context);
    }

    @Override
    protected void onLayout(boolean changed, int l, int t, int r, int b) {
        for (int i = 0; i < getChildCount(); i++) {
            View child = getChildAt(i);
            LayoutParams params = child.getLayoutParams();
            int width = params.width >= 0 ? params.width : r - l;
            int height = params.height >= 0 ? params.height : b - t;
            child.layout(0, 0, width, height);
        }
    }
}
