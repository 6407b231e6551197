// Replacement for the bound library's q.valrorex.badgeview.BadgeAnimator: the badge's bitmap broken into
// fragments that fly apart from the badge's centre and fade; the badge draws it while it runs, and is reset at
// its end.
package q.valrorex.badgeview;

import android.animation.Animator;
import android.animation.AnimatorListenerAdapter;
import android.animation.ValueAnimator;
import android.graphics.Bitmap;
import android.graphics.Canvas;
import android.graphics.Color;
import android.graphics.Paint;
import android.graphics.PointF;

import java.util.ArrayList;
import java.util.List;
import java.util.Random;

public class BadgeAnimator extends ValueAnimator {
    private final List<BitmapFragment> mFragments = new ArrayList<>();

    public BadgeAnimator(Bitmap badgeBitmap, PointF center, final QBadgeView badge) {
        setFloatValues(0f, 1f);
        setDuration(500);
        int size = Math.max(2, Math.min(badgeBitmap.getWidth(), badgeBitmap.getHeight()) / 6);
        Random random = new Random();
        for (int y = size / 2; y < badgeBitmap.getHeight(); y += size) {
            for (int x = size / 2; x < badgeBitmap.getWidth(); x += size) {
                int color = badgeBitmap.getPixel(x, y);
                if (Color.alpha(color) > 0) {
                    mFragments.add(new BitmapFragment(color, size / 2f,
                            center.x + x - badgeBitmap.getWidth() / 2f, center.y + y - badgeBitmap.getHeight() / 2f, random));
                }
            }
        }
        addUpdateListener(new AnimatorUpdateListener() {
            @Override
            public void onAnimationUpdate(ValueAnimator animation) {
                badge.invalidate();
            }
        });
        addListener(new AnimatorListenerAdapter() {
            @Override
            public void onAnimationEnd(Animator animation) {
                badge.reset();
            }
        });
    }

    public void draw(Canvas canvas) {
        float fraction = (float) getAnimatedValue();
        for (BitmapFragment fragment : mFragments) {
            fragment.draw(canvas, fraction);
        }
    }

    private static class BitmapFragment {
        private final Paint mPaint = new Paint(Paint.ANTI_ALIAS_FLAG);
        private final int mColor;
        private final float mRadius, mX, mY, mDx, mDy;

        BitmapFragment(int color, float radius, float x, float y, Random random) {
            mColor = color;
            mRadius = radius;
            mX = x;
            mY = y;
            double angle = random.nextDouble() * MathUtil.CIRCLE_RADIAN;
            float distance = radius * (4 + random.nextFloat() * 8);
            mDx = (float) (Math.cos(angle) * distance);
            mDy = (float) (Math.sin(angle) * distance);
        }

        void draw(Canvas canvas, float fraction) {
            int alpha = (int) (Color.alpha(mColor) * (1 - fraction));
            mPaint.setColor((alpha << 24) | (mColor & 0xFFFFFF));
            canvas.drawCircle(mX + mDx * fraction, mY + mDy * fraction, mRadius * (1 - fraction / 2), mPaint);
        }
    }
}
