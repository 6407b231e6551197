// Host stand-in for Android's android.util.DisplayMetrics: the stand-in's screen has density 2.0.
package android.util;

public class DisplayMetrics {
    public float density = 2.0f;
    public float scaledDensity = 2.0f;
}
