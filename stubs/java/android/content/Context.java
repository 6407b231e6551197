// Host stand-in for Android's android.content.Context. Concrete here: the host part creates one, as a device
// hands one to an app. Its display has density 2.0 for dp and sp.
package android.content;

import android.content.res.Resources;

public class Context {
    private final Resources mResources = new Resources();

    public Resources getResources() {
        return mResources;
    }
}
