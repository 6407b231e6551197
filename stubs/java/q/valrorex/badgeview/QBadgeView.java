// Replacement for the bound library's q.valrorex.badgeview.QBadgeView, written from the binding's callers
// (QBadgeView.cs and IBadge.cs): every field that QBadgeView.cs reaches, with its name and JNI type, and the
// badge's behaviour: binding to a target, number and text, style, position, drawing, hiding and dragging.
package q.valrorex.badgeview;

import android.content.Context;
import android.graphics.Bitmap;
import android.graphics.Canvas;
import android.graphics.Color;
import android.graphics.Paint;
import android.graphics.Path;
import android.graphics.PointF;
import android.graphics.RectF;
import android.graphics.drawable.Drawable;
import android.text.TextPaint;
import android.view.Gravity;
import android.view.MotionEvent;
import android.view.View;
import android.view.ViewGroup;
import android.view.ViewParent;

import java.util.ArrayList;
import java.util.List;

public class QBadgeView extends View implements Badge {
    protected int mColorBackground;
    protected int mColorBackgroundBorder;
    protected int mColorBadgeText;
    protected Drawable mDrawableBackground;
    protected Bitmap mBitmapClip;
    protected boolean mDrawableBackgroundClip;
    protected float mBackgroundBorderWidth;
    protected float mBadgeTextSize;
    protected float mBadgePadding;
    protected int mBadgeNumber;
    protected String mBadgeText;
    protected boolean mDraggable;
    protected boolean mDragging;
    protected boolean mExact;
    protected boolean mShowShadow;
    protected int mBadgeGravity;
    protected float mGravityOffsetX;
    protected float mGravityOffsetY;
    protected float mDefalutRadius;
    protected float mFinalDragDistance;
    protected int mDragQuadrant;
    protected boolean mDragOutOfRange;
    protected RectF mBadgeTextRect;
    protected RectF mBadgeBackgroundRect;
    protected Path mDragPath;
    protected Paint.FontMetrics mBadgeTextFontMetrics;
    protected PointF mBadgeCenter;
    protected PointF mDragCenter;
    protected PointF mRowBadgeCenter;
    protected PointF mControlPoint;
    protected List<PointF> mInnertangentPoints;
    protected View mTargetView;
    protected int mWidth;
    protected int mHeight;
    protected TextPaint mBadgeTextPaint;
    protected Paint mBadgeBackgroundPaint;
    protected Paint mBadgeBackgroundBorderPaint;
    protected BadgeAnimator mAnimator;
    protected OnDragStateChangedListener mDragStateChangedListener;
    protected ViewGroup mActivityRoot;

    public QBadgeView(Context context) {
        super(context);
        mBadgeTextRect = new RectF();
        mBadgeBackgroundRect = new RectF();
        mDragPath = new Path();
        mBadgeCenter = new PointF();
        mDragCenter = new PointF();
        mRowBadgeCenter = new PointF();
        mControlPoint = new PointF();
        mInnertangentPoints = new ArrayList<>();
        mBadgeTextPaint = new TextPaint(Paint.ANTI_ALIAS_FLAG);
        mBadgeBackgroundPaint = new Paint(Paint.ANTI_ALIAS_FLAG);
        mBadgeBackgroundBorderPaint = new Paint(Paint.ANTI_ALIAS_FLAG);
        mBadgeBackgroundBorderPaint.setStyle(Paint.Style.STROKE);
        mColorBackground = 0xFFE84E40;
        mColorBadgeText = Color.WHITE;
        mBadgeTextSize = sp2px(11);
        mBadgePadding = dp2px(5);
        mBadgeGravity = Gravity.END | Gravity.TOP;
        mGravityOffsetX = dp2px(1);
        mGravityOffsetY = dp2px(1);
        mFinalDragDistance = dp2px(90);
        mShowShadow = true;
    }

    /** The container that takes the target's place in its parent, holding the target with the badge over it. */
    public class BadgeContainer extends ViewGroup {
        public BadgeContainer(Context context) {
            super(context);
        }

        @Override
        protected void onLayout(boolean changed, int l, int t, int r, int b) {
            for (int i = 0; i < getChildCount(); i++) {
                getChildAt(i).layout(0, 0, r - l, b - t);
            }
        }
    }

    @Override
    public Badge bindTarget(View targetView) {
        if (targetView == null) {
            throw new IllegalStateException("targetView can not be null");
        }
        ViewParent parent = targetView.getParent();
        if (!(parent instanceof ViewGroup)) {
            throw new IllegalStateException("targetView must have a parent");
        }
        if (getParent() != null) {
            ((ViewGroup) getParent()).removeView(this);
        }
        mTargetView = targetView;
        if (parent instanceof BadgeContainer) {
            ((BadgeContainer) parent).addView(this);
        } else {
            ViewGroup targetParent = (ViewGroup) parent;
            int index = targetParent.indexOfChild(targetView);
            ViewGroup.LayoutParams params = targetView.getLayoutParams();
            targetParent.removeView(targetView);
            BadgeContainer container = new BadgeContainer(getContext());
            targetParent.addView(container, index, params);
            container.addView(targetView, ViewGroup.LayoutParams.MATCH_PARENT, ViewGroup.LayoutParams.MATCH_PARENT);
            container.addView(this, ViewGroup.LayoutParams.MATCH_PARENT, ViewGroup.LayoutParams.MATCH_PARENT);
        }
        mActivityRoot = (ViewGroup) targetView.getRootView();
        return this;
    }

    @Override
    public View getTargetView() {
        return mTargetView;
    }

    @Override
    protected void onLayout(boolean changed, int left, int top, int right, int bottom) {
        mWidth = right - left;
        mHeight = bottom - top;
    }

    @Override
    public boolean onTouchEvent(MotionEvent event) {
        switch (event.getActionMasked()) {
            case MotionEvent.ACTION_DOWN:
                if (mDraggable && mBadgeText != null && mBadgeBackgroundRect.contains(event.getX(), event.getY())) {
                    mRowBadgeCenter = inRoot(mBadgeCenter);
                    mDefalutRadius = mBadgeBackgroundRect.height() / 2;
                    mDragCenter.set(event.getRawX(), event.getRawY());
                    mDragOutOfRange = false;
                    mDragging = true;
                    getParent().requestDisallowInterceptTouchEvent(true);
                    screenFromWindow(true);
                    updateListener(OnDragStateChangedListener.STATE_START);
                    return true;
                }
                break;
            case MotionEvent.ACTION_MOVE:
                if (mDragging) {
                    mDragCenter.set(event.getRawX(), event.getRawY());
                    mDragOutOfRange = MathUtil.getPointDistance(mDragCenter, mRowBadgeCenter) > mFinalDragDistance;
                    updateDragPath();
                    invalidate();
                    updateListener(mDragOutOfRange ? OnDragStateChangedListener.STATE_DRAGGING_OUT_OF_RANGE
                            : OnDragStateChangedListener.STATE_DRAGGING);
                    return true;
                }
                break;
            case MotionEvent.ACTION_UP:
            case MotionEvent.ACTION_CANCEL:
                if (mDragging) {
                    mDragging = false;
                    if (event.getActionMasked() == MotionEvent.ACTION_UP && mDragOutOfRange) {
                        animateHide(new PointF(mDragCenter.x, mDragCenter.y));
                        updateListener(OnDragStateChangedListener.STATE_SUCCEED);
                    } else {
                        reset();
                        updateListener(OnDragStateChangedListener.STATE_CANCELED);
                    }
                    return true;
                }
                break;
        }
        return super.onTouchEvent(event);
    }

    /** The stretched path between the circle left at the badge's place and the badge under the finger. */
    private void updateDragPath() {
        float startRadius = startRadius();
        float dx = mDragCenter.x - mRowBadgeCenter.x;
        Double slope = dx == 0 ? null : (double) ((mDragCenter.y - mRowBadgeCenter.y) / dx);
        mDragQuadrant = MathUtil.getQuadrant(mDragCenter, mRowBadgeCenter);
        mInnertangentPoints.clear();
        MathUtil.getInnertangentPoints(mRowBadgeCenter, startRadius, slope, mInnertangentPoints);
        MathUtil.getInnertangentPoints(mDragCenter, mDefalutRadius, slope, mInnertangentPoints);
        mControlPoint.set((mRowBadgeCenter.x + mDragCenter.x) / 2, (mRowBadgeCenter.y + mDragCenter.y) / 2);
        mDragPath.reset();
        mDragPath.moveTo(mInnertangentPoints.get(0).x, mInnertangentPoints.get(0).y);
        mDragPath.quadTo(mControlPoint.x, mControlPoint.y, mInnertangentPoints.get(2).x, mInnertangentPoints.get(2).y);
        mDragPath.lineTo(mInnertangentPoints.get(3).x, mInnertangentPoints.get(3).y);
        mDragPath.quadTo(mControlPoint.x, mControlPoint.y, mInnertangentPoints.get(1).x, mInnertangentPoints.get(1).y);
        mDragPath.close();
    }

    /** The radius of the circle left at the badge's place, shrinking as the finger goes away. */
    private float startRadius() {
        float distance = MathUtil.getPointDistance(mDragCenter, mRowBadgeCenter);
        return mDefalutRadius * Math.max(0.2f, 1 - distance / mFinalDragDistance);
    }

    private void updateListener(int state) {
        if (mDragStateChangedListener != null) {
            mDragStateChangedListener.onDragStateChanged(state, this, mTargetView);
        }
    }

    /** A point of this view, in the coordinates of mActivityRoot. */
    private PointF inRoot(PointF point) {
        int[] view = new int[2];
        int[] root = new int[2];
        getLocationOnScreen(view);
        mActivityRoot.getLocationOnScreen(root);
        return new PointF(point.x + view[0] - root[0], point.y + view[1] - root[1]);
    }

    @Override
    protected void onDraw(Canvas canvas) {
        if (mAnimator != null && mAnimator.isRunning()) {
            mAnimator.draw(canvas);
            return;
        }
        if (mBadgeText == null) {
            return;
        }
        if (mDragging) {
            measureBadge(mDragCenter, mBadgeBackgroundRect);
            if (!mDragOutOfRange && !mDragPath.isEmpty()) {
                mBadgeBackgroundPaint.setColor(mColorBackground);
                mBadgeBackgroundPaint.clearShadowLayer();
                canvas.drawCircle(mRowBadgeCenter.x, mRowBadgeCenter.y, startRadius(), mBadgeBackgroundPaint);
                canvas.drawPath(mDragPath, mBadgeBackgroundPaint);
            }
        } else {
            findBadgeCenter();
        }
        drawBadge(canvas, mBadgeBackgroundRect);
    }

    /** Puts mBadgeCenter where the gravity and the offsets say, in this view of mWidth by mHeight. */
    private void findBadgeCenter() {
        measureBadge(new PointF(), mBadgeBackgroundRect);
        float w = mBadgeBackgroundRect.width();
        float h = mBadgeBackgroundRect.height();
        int horizontal = mBadgeGravity & Gravity.HORIZONTAL_GRAVITY_MASK;
        int vertical = mBadgeGravity & Gravity.VERTICAL_GRAVITY_MASK;
        float x = horizontal == Gravity.LEFT ? mGravityOffsetX + w / 2
                : horizontal == Gravity.RIGHT ? mWidth - mGravityOffsetX - w / 2 : mWidth / 2f;
        float y = vertical == Gravity.TOP ? mGravityOffsetY + h / 2
                : vertical == Gravity.BOTTOM ? mHeight - mGravityOffsetY - h / 2 : mHeight / 2f;
        mBadgeCenter.set(x, y);
        measureBadge(mBadgeCenter, mBadgeBackgroundRect);
    }

    /** Measures the text into mBadgeTextRect and sets rect to the badge's background around center. */
    private void measureBadge(PointF center, RectF rect) {
        mBadgeTextPaint.setTextSize(mBadgeTextSize);
        mBadgeTextFontMetrics = mBadgeTextPaint.getFontMetrics();
        boolean dot = mBadgeText.isEmpty();
        float textWidth = dot ? 0 : mBadgeTextPaint.measureText(mBadgeText);
        float textHeight = dot ? 0 : mBadgeTextFontMetrics.descent - mBadgeTextFontMetrics.ascent;
        mBadgeTextRect.set(0, 0, textWidth, textHeight);
        float height = dot ? mBadgePadding * 2 : textHeight + mBadgePadding;
        float width = mBadgeText.length() <= 1 ? height : Math.max(height, textWidth + mBadgePadding * 2);
        rect.set(center.x - width / 2, center.y - height / 2, center.x + width / 2, center.y + height / 2);
    }

    private void drawBadge(Canvas canvas, RectF rect) {
        float radius = rect.height() / 2;
        mBadgeBackgroundPaint.setColor(mColorBackground);
        if (mShowShadow) {
            mBadgeBackgroundPaint.setShadowLayer(dp2px(1), 0, dp2px(1), 0x33000000);
        } else {
            mBadgeBackgroundPaint.clearShadowLayer();
        }
        if (mDrawableBackground == null) {
            canvas.drawRoundRect(rect, radius, radius, mBadgeBackgroundPaint);
        } else if (mDrawableBackgroundClip) {
            int width = (int) Math.ceil(rect.width());
            int height = (int) Math.ceil(rect.height());
            mBitmapClip = Bitmap.createBitmap(width, height, Bitmap.Config.ARGB_8888);
            Canvas clip = new Canvas(mBitmapClip);
            Path shape = new Path();
            shape.addRoundRect(new RectF(0, 0, rect.width(), rect.height()), radius, radius, Path.Direction.CW);
            clip.clipPath(shape);
            mDrawableBackground.setBounds(0, 0, width, height);
            mDrawableBackground.draw(clip);
            canvas.drawBitmap(mBitmapClip, rect.left, rect.top, null);
        } else {
            mDrawableBackground.setBounds((int) rect.left, (int) rect.top, (int) Math.ceil(rect.right), (int) Math.ceil(rect.bottom));
            mDrawableBackground.draw(canvas);
        }
        if (mBackgroundBorderWidth > 0) {
            mBadgeBackgroundBorderPaint.setColor(mColorBackgroundBorder);
            mBadgeBackgroundBorderPaint.setStrokeWidth(mBackgroundBorderWidth);
            canvas.drawRoundRect(rect, radius, radius, mBadgeBackgroundBorderPaint);
        }
        if (!mBadgeText.isEmpty()) {
            mBadgeTextPaint.setColor(mColorBadgeText);
            float centerX = (rect.left + rect.right) / 2;
            float centerY = (rect.top + rect.bottom) / 2;
            float baseline = centerY - (mBadgeTextFontMetrics.ascent + mBadgeTextFontMetrics.descent) / 2;
            canvas.drawText(mBadgeText, centerX - mBadgeTextRect.width() / 2, baseline, mBadgeTextPaint);
        }
    }

    /** The badge alone, drawn into a bitmap of its size; null when it shows nothing. */
    protected Bitmap createBadgeBitmap() {
        if (mBadgeText == null) {
            return null;
        }
        RectF rect = new RectF();
        measureBadge(new PointF(), rect);
        Bitmap bitmap = Bitmap.createBitmap((int) Math.ceil(rect.width()), (int) Math.ceil(rect.height()), Bitmap.Config.ARGB_8888);
        measureBadge(new PointF(rect.width() / 2, rect.height() / 2), rect);
        drawBadge(new Canvas(bitmap), rect);
        return bitmap;
    }

    @Override
    public void hide(boolean animate) {
        if (animate && mBadgeText != null && mActivityRoot != null) {
            animateHide(inRoot(mBadgeCenter));
        } else {
            setBadgeNumber(0);
        }
    }

    /** Lifts the badge into the root, clears it, and lets it burst at center (in the root's coordinates). */
    protected void animateHide(PointF center) {
        if (mBadgeText == null) {
            return;
        }
        Bitmap badge = createBadgeBitmap();
        setBadgeNumber(0);
        screenFromWindow(true);
        mAnimator = new BadgeAnimator(badge, center, this);
        mAnimator.start();
    }

    /** Ends a drag or an animation: the badge goes back into its container. */
    public void reset() {
        mDragging = false;
        mDragOutOfRange = false;
        mDragPath.reset();
        screenFromWindow(false);
        invalidate();
    }

    /** true: moves the badge from its container into mActivityRoot, over the whole screen; false: back. */
    protected void screenFromWindow(boolean screen) {
        if (getParent() != null) {
            ((ViewGroup) getParent()).removeView(this);
        }
        ViewGroup to = screen ? mActivityRoot : (ViewGroup) mTargetView.getParent();
        to.addView(this, ViewGroup.LayoutParams.MATCH_PARENT, ViewGroup.LayoutParams.MATCH_PARENT);
    }

    @Override
    public Badge setBadgeNumber(int badgeNumber) {
        mBadgeNumber = badgeNumber;
        if (badgeNumber < 0) {
            mBadgeText = "";
        } else if (badgeNumber > 99) {
            mBadgeText = mExact ? String.valueOf(badgeNumber) : "99+";
        } else if (badgeNumber > 0) {
            mBadgeText = String.valueOf(badgeNumber);
        } else {
            mBadgeText = null;
        }
        invalidate();
        return this;
    }

    @Override
    public int getBadgeNumber() {
        return mBadgeNumber;
    }

    @Override
    public Badge setBadgeText(String badgeText) {
        mBadgeText = badgeText;
        invalidate();
        return this;
    }

    @Override
    public String getBadgeText() {
        return mBadgeText;
    }

    @Override
    public Badge setExactMode(boolean isExact) {
        mExact = isExact;
        if (mBadgeNumber > 99) {
            setBadgeNumber(mBadgeNumber);
        }
        return this;
    }

    @Override
    public boolean isExactMode() {
        return mExact;
    }

    @Override
    public Badge setShowShadow(boolean showShadow) {
        mShowShadow = showShadow;
        invalidate();
        return this;
    }

    @Override
    public boolean isShowShadow() {
        return mShowShadow;
    }

    @Override
    public Badge setBadgeBackgroundColor(int color) {
        mColorBackground = color;
        invalidate();
        return this;
    }

    @Override
    public Badge stroke(int color, float width, boolean isDpValue) {
        mColorBackgroundBorder = color;
        mBackgroundBorderWidth = isDpValue ? dp2px(width) : width;
        invalidate();
        return this;
    }

    @Override
    public int getBadgeBackgroundColor() {
        return mColorBackground;
    }

    @Override
    public Badge setBadgeBackground(Drawable drawable) {
        return setBadgeBackground(drawable, false);
    }

    @Override
    public Badge setBadgeBackground(Drawable drawable, boolean clip) {
        mDrawableBackground = drawable;
        mDrawableBackgroundClip = clip;
        invalidate();
        return this;
    }

    @Override
    public Drawable getBadgeBackground() {
        return mDrawableBackground;
    }

    @Override
    public Badge setBadgeTextColor(int color) {
        mColorBadgeText = color;
        invalidate();
        return this;
    }

    @Override
    public int getBadgeTextColor() {
        return mColorBadgeText;
    }

    @Override
    public Badge setBadgeTextSize(float size, boolean isSpValue) {
        mBadgeTextSize = isSpValue ? sp2px(size) : size;
        invalidate();
        return this;
    }

    @Override
    public float getBadgeTextSize(boolean isSpValue) {
        return isSpValue ? px2sp(mBadgeTextSize) : mBadgeTextSize;
    }

    @Override
    public Badge setBadgePadding(float padding, boolean isDpValue) {
        mBadgePadding = isDpValue ? dp2px(padding) : padding;
        invalidate();
        return this;
    }

    @Override
    public float getBadgePadding(boolean isDpValue) {
        return isDpValue ? px2dp(mBadgePadding) : mBadgePadding;
    }

    @Override
    public boolean isDraggable() {
        return mDraggable;
    }

    @Override
    public Badge setBadgeGravity(int gravity) {
        mBadgeGravity = gravity;
        invalidate();
        return this;
    }

    @Override
    public int getBadgeGravity() {
        return mBadgeGravity;
    }

    @Override
    public Badge setGravityOffset(float offset, boolean isDpValue) {
        return setGravityOffset(offset, offset, isDpValue);
    }

    @Override
    public Badge setGravityOffset(float offsetX, float offsetY, boolean isDpValue) {
        mGravityOffsetX = isDpValue ? dp2px(offsetX) : offsetX;
        mGravityOffsetY = isDpValue ? dp2px(offsetY) : offsetY;
        invalidate();
        return this;
    }

    @Override
    public float getGravityOffsetX(boolean isDpValue) {
        return isDpValue ? px2dp(mGravityOffsetX) : mGravityOffsetX;
    }

    @Override
    public float getGravityOffsetY(boolean isDpValue) {
        return isDpValue ? px2dp(mGravityOffsetY) : mGravityOffsetY;
    }

    @Override
    public Badge setOnDragStateChangedListener(OnDragStateChangedListener l) {
        mDraggable = l != null;
        mDragStateChangedListener = l;
        return this;
    }

    @Override
    public PointF getDragCenter() {
        return mDraggable && mDragging ? mDragCenter : null;
    }

    private float dp2px(float dp) {
        return dp * getContext().getResources().getDisplayMetrics().density;
    }

    private float px2dp(float px) {
        return px / getContext().getResources().getDisplayMetrics().density;
    }

    private float sp2px(float sp) {
        return sp * getContext().getResources().getDisplayMetrics().scaledDensity;
    }

    private float px2sp(float px) {
        return px / getContext().getResources().getDisplayMetrics().scaledDensity;
    }
}
