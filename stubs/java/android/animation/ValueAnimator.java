// Host stand-in for Android's android.animation.ValueAnimator. There is no frame clock: start() runs every frame
// of the animation through its update listeners (one frame each 16 ms of its duration), then calls its end
// listeners.
package android.animation;

import java.util.ArrayList;
import java.util.List;

public class ValueAnimator extends Animator {
    public interface AnimatorUpdateListener {
        void onAnimationUpdate(ValueAnimator animation);
    }

    private final List<AnimatorUpdateListener> mUpdateListeners = new ArrayList<>();
    private float[] mValues = { 0f, 1f };
    private long mDuration = 300;
    private float mFraction;
    private boolean mRunning;

    public void setFloatValues(float... values) {
        mValues = values;
    }

    public ValueAnimator setDuration(long duration) {
        mDuration = duration;
        return this;
    }

    public void addUpdateListener(AnimatorUpdateListener listener) {
        mUpdateListeners.add(listener);
    }

    public float getAnimatedFraction() {
        return mFraction;
    }

    public Object getAnimatedValue() {
        float position = mFraction * (mValues.length - 1);
        int i = Math.min((int) position, mValues.length - 2);
        return mValues[i] + (mValues[i + 1] - mValues[i]) * (position - i);
    }

    @Override
    public boolean isRunning() {
        return mRunning;
    }

    @Override
    public void start() {
        mRunning = true;
        for (AnimatorListener listener : new ArrayList<>(mListeners)) {
            listener.onAnimationStart(this);
        }
        int frames = (int) Math.max(1, mDuration / 16);
        for (int frame = 0; frame <= frames; frame++) {
            mFraction = (float) frame / frames;
            for (AnimatorUpdateListener listener : new ArrayList<>(mUpdateListeners)) {
                listener.onAnimationUpdate(this);
            }
        }
        mRunning = false;
        for (AnimatorListener listener : new ArrayList<>(mListeners)) {
            listener.onAnimationEnd(this);
        }
    }
}
