// Host stand-in for Android's android.view.MotionEvent: one touch, in the receiving view's coordinates (x, y)
// and in the screen's (raw x, raw y).
package android.view;

public final class MotionEvent {
    public static final int ACTION_DOWN = 0;
    public static final int ACTION_UP = 1;
    public static final int ACTION_MOVE = 2;
    public static final int ACTION_CANCEL = 3;

    private final int mAction;
    private final float mX;
    private final float mY;
    private final float mRawX;
    private final float mRawY;

    private MotionEvent(int action, float x, float y, float rawX, float rawY) {
        mAction = action;
        mX = x;
        mY = y;
        mRawX = rawX;
        mRawY = rawY;
    }

    public static MotionEvent obtain(long downTime, long eventTime, int action, float x, float y, int metaState) {
        return new MotionEvent(action, x, y, x, y);
    }

    /** The same touch, seen from a view whose top-left corner is at (left, top) on the screen. */
    MotionEvent at(float left, float top) {
        return new MotionEvent(mAction, mRawX - left, mRawY - top, mRawX, mRawY);
    }

    public int getAction() {
        return mAction;
    }

    public int getActionMasked() {
        return mAction & 0xff;
    }

    public float getX() {
        return mX;
    }

    public float getY() {
        return mY;
    }

    public float getRawX() {
        return mRawX;
    }

    public float getRawY() {
        return mRawY;
    }
}
