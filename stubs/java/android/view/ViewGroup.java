// Host stand-in for Android's android.view.ViewGroup: children with layout params, drawn in order, and touches
// handed to the topmost child under the finger, which keeps the gesture until it ends.
package android.view;

import android.content.Context;
import android.graphics.Canvas;

import java.util.ArrayList;
import java.util.List;

public abstract class ViewGroup extends View implements ViewParent {
    private final List<View> mChildren = new ArrayList<>();
    private View mTouchTarget;

    public ViewGroup(Context context) {
        super(context);
    }

    public static class LayoutParams {
        public static final int MATCH_PARENT = -1;
        public static final int WRAP_CONTENT = -2;

        public int width;
        public int height;

        public LayoutParams(int width, int height) {
            this.width = width;
            this.height = height;
        }
    }

    public void addView(View child) {
        addView(child, -1);
    }

    public void addView(View child, int index) {
        ViewGroup.LayoutParams params = child.getLayoutParams();
        addView(child, index, params != null ? params : new LayoutParams(LayoutParams.MATCH_PARENT, LayoutParams.MATCH_PARENT));
    }

    public void addView(View child, int width, int height) {
        addView(child, -1, new LayoutParams(width, height));
    }

    public void addView(View child, ViewGroup.LayoutParams params) {
        addView(child, -1, params);
    }

    public void addView(View child, int index, ViewGroup.LayoutParams params) {
        if (child.mParent != null) {
            throw new IllegalStateException("The specified child already has a parent. You must call removeView() on the child's parent first.");
        }
        mChildren.add(index < 0 ? mChildren.size() : index, child);
        child.mParent = this;
        child.setLayoutParams(params);
    }

    public void removeView(View child) {
        if (mChildren.remove(child)) {
            child.mParent = null;
            requestLayout();
        }
    }

    public int indexOfChild(View child) {
        return mChildren.indexOf(child);
    }

    public int getChildCount() {
        return mChildren.size();
    }

    public View getChildAt(int index) {
        return mChildren.get(index);
    }

    @Override
    protected abstract void onLayout(boolean changed, int l, int t, int r, int b);

    @Override
    protected void dispatchDraw(Canvas canvas) {
        for (View child : new ArrayList<>(mChildren)) {
            canvas.save();
            canvas.translate(child.mLeft, child.mTop);
            canvas.clipRect(0, 0, child.getWidth(), child.getHeight());
            child.draw(canvas);
            canvas.restore();
        }
    }

    @Override
    public boolean dispatchTouchEvent(MotionEvent event) {
        if (event.getActionMasked() == MotionEvent.ACTION_DOWN) {
            mTouchTarget = null;
            for (int i = mChildren.size() - 1; i >= 0 && mTouchTarget == null; i--) {
                View child = mChildren.get(i);
                boolean under = event.getX() >= child.mLeft && event.getX() < child.mRight
                        && event.getY() >= child.mTop && event.getY() < child.mBottom;
                if (under && child.dispatchTouchEvent(child.toLocal(event))) {
                    mTouchTarget = child;
                }
            }
            return mTouchTarget != null || onTouchEvent(event);
        }
        View target = mTouchTarget;
        if (event.getActionMasked() == MotionEvent.ACTION_UP || event.getActionMasked() == MotionEvent.ACTION_CANCEL) {
            mTouchTarget = null;
        }
        return target != null ? target.dispatchTouchEvent(target.toLocal(event)) : onTouchEvent(event);
    }

    @Override
    public void requestDisallowInterceptTouchEvent(boolean disallowIntercept) {
        if (getParent() != null) {
            getParent().requestDisallowInterceptTouchEvent(disallowIntercept);
        }
    }
}
