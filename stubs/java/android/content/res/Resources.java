// Host stand-in for Android's android.content.res.Resources: only the display metrics.
package android.content.res;

import android.util.DisplayMetrics;

public class Resources {
    private final DisplayMetrics mMetrics = new DisplayMetrics();

    public DisplayMetrics getDisplayMetrics() {
        return mMetrics;
    }
}
