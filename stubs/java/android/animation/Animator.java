// Host stand-in for Android's android.animation.Animator: listeners told when an animation starts and ends.
package android.animation;

import java.util.ArrayList;
import java.util.List;

public abstract class Animator {
    public interface AnimatorListener {
        void onAnimationStart(Animator animation);

        void onAnimationEnd(Animator animation);
    }

    final List<AnimatorListener> mListeners = new ArrayList<>();

    public void addListener(AnimatorListener listener) {
        mListeners.add(listener);
    }

    public abstract void start();

    public abstract boolean isRunning();
}
