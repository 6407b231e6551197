// Host stand-in for Android's android.view.View. There is no frame clock: once the host part has laid out the
// root view, requestLayout and invalidate redo the root's layout and drawing at once. When the environment
// variable BADGEVIEW_SCREEN names a file, the root writes each frame to it as PNG: that file is the screen.
package android.view;

import android.content.Context;
import android.graphics.Bitmap;
import android.graphics.Canvas;
import android.graphics.Color;
import android.graphics.drawable.ColorDrawable;
import android.graphics.drawable.Drawable;

import java.io.File;
import java.io.IOException;
import java.io.UncheckedIOException;

import javax.imageio.ImageIO;

public class View {
    private final Context mContext;
    ViewParent mParent;
    private ViewGroup.LayoutParams mLayoutParams;
    private Drawable mBackground;
    int mLeft, mTop, mRight, mBottom;
    private boolean mLaidOut, mInLayout, mDrawing;

    public View(Context context) {
        mContext = context;
    }

    public Context getContext() {
        return mContext;
    }

    public final ViewParent getParent() {
        return mParent;
    }

    public View getRootView() {
        View root = this;
        while (root.mParent instanceof View) {
            root = (View) root.mParent;
        }
        return root;
    }

    public ViewGroup.LayoutParams getLayoutParams() {
        return mLayoutParams;
    }

    public void setLayoutParams(ViewGroup.LayoutParams params) {
        mLayoutParams = params;
        requestLayout();
    }

    public void setBackground(Drawable background) {
        mBackground = background;
        invalidate();
    }

    public void setBackgroundColor(int color) {
        setBackground(new ColorDrawable(color));
    }

    public final int getLeft() {
        return mLeft;
    }

    public final int getTop() {
        return mTop;
    }

    public final int getWidth() {
        return mRight - mLeft;
    }

    public final int getHeight() {
        return mBottom - mTop;
    }

    public void getLocationOnScreen(int[] location) {
        location[0] = 0;
        location[1] = 0;
        for (View v = this; v != null; v = v.mParent instanceof View ? (View) v.mParent : null) {
            location[0] += v.mLeft;
            location[1] += v.mTop;
        }
    }

    public void layout(int l, int t, int r, int b) {
        boolean changed = l != mLeft || t != mTop || r != mRight || b != mBottom;
        mLeft = l;
        mTop = t;
        mRight = r;
        mBottom = b;
        mInLayout = true;
        try {
            onLayout(changed, l, t, r, b);
        } finally {
            mInLayout = false;
        }
        if (mParent == null) {
            mLaidOut = true;
            drawFrame();
        }
    }

    protected void onLayout(boolean changed, int left, int top, int right, int bottom) {
    }

    public void requestLayout() {
        View root = getRootView();
        if (root.mLaidOut && !root.mInLayout) {
            root.layout(root.mLeft, root.mTop, root.mRight, root.mBottom);
        }
    }

    public void invalidate() {
        View root = getRootView();
        if (root.mLaidOut && !root.mInLayout) {
            root.drawFrame();
        }
    }

    private void drawFrame() {
        if (mDrawing || getWidth() <= 0 || getHeight() <= 0) {
            return;
        }
        mDrawing = true;
        try {
            Bitmap frame = Bitmap.createBitmap(getWidth(), getHeight(), Bitmap.Config.ARGB_8888);
            Canvas canvas = new Canvas(frame);
            canvas.drawColor(Color.WHITE);
            draw(canvas);
            String screen = System.getenv("BADGEVIEW_SCREEN");
            if (screen != null && !screen.isEmpty()) {
                ImageIO.write(frame.getImage(), "png", new File(screen));
            }
        } catch (IOException e) {
            throw new UncheckedIOException(e);
        } finally {
            mDrawing = false;
        }
    }

    public void draw(Canvas canvas) {
        if (mBackground != null) {
            mBackground.setBounds(0, 0, getWidth(), getHeight());
            mBackground.draw(canvas);
        }
        onDraw(canvas);
        dispatchDraw(canvas);
    }

    protected void onDraw(Canvas canvas) {
    }

    protected void dispatchDraw(Canvas canvas) {
    }

    public boolean dispatchTouchEvent(MotionEvent event) {
        return onTouchEvent(event);
    }

    public boolean onTouchEvent(MotionEvent event) {
        return false;
    }

    /** The event as this view sees it, in its own coordinates. */
    MotionEvent toLocal(MotionEvent event) {
        int[] location = new int[2];
        getLocationOnScreen(location);
        return event.at(location[0], location[1]);
    }
}
