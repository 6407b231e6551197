// Host stand-in for Android's android.view.ViewParent.
package android.view;

public interface ViewParent {
    ViewParent getParent();

    void requestDisallowInterceptTouchEvent(boolean disallowIntercept);
}
