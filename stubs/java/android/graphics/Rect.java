// Host stand-in for Android's android.graphics.Rect.
package android.graphics;

public class Rect {
    public int left, top, right, bottom;

    public void set(int left, int top, int right, int bottom) {
        this.left = left;
        this.top = top;
        this.right = right;
        this.bottom = bottom;
    }
}
