// Host stand-in for Android's android.graphics.Bitmap, over an ARGB java.awt.image.BufferedImage.
package android.graphics;

import java.awt.image.BufferedImage;

public final class Bitmap {
    public enum Config { ARGB_8888 }

    private final BufferedImage mImage;

    private Bitmap(int width, int height) {
        mImage = new BufferedImage(width, height, BufferedImage.TYPE_INT_ARGB);
    }

    public static Bitmap createBitmap(int width, int height, Config config) {
        if (width <= 0 || height <= 0) {
            throw new IllegalArgumentException("width and height must be > 0");
        }
        return new Bitmap(width, height);
    }

    public BufferedImage getImage() {
        return mImage;
    }

    public int getWidth() {
        return mImage.getWidth();
    }

    public int getHeight() {
        return mImage.getHeight();
    }

    public int getPixel(int x, int y) {
        return mImage.getRGB(x, y);
    }
}
