// Replacement of the bound Java library's com.pellavex.ucrop.view.GestureCropImageView: a crop view moved by a one-finger drag, scaled by a
// pinch, turned by a two-finger turn and zoomed a step by a double tap; the image wraps back to the crop rect when the fingers lift.
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using com.pellavex.ucrop.util;

namespace com.pellavex.ucrop.view {
	public class GestureCropImageView : CropImageView {
		const int DOUBLE_TAP_ZOOM_DURATION = 200;

		ScaleGestureDetector mScaleDetector;
		RotationGestureDetector mRotateDetector;
		GestureDetector mGestureDetector;
		float mMidPntX, mMidPntY;
		bool mIsRotateEnabled = true, mIsScaleEnabled = true;
		int mDoubleTapScaleSteps = 5;

		public GestureCropImageView (Context context) : this (context, null) { }
		public GestureCropImageView (Context context, IAttributeSet attrs) : this (context, attrs, 0) { }
		public GestureCropImageView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }

		protected override void init ()
		{
			base.init ();
			mGestureDetector = new GestureDetector (Context, new GestureListener (this));
			mScaleDetector = new ScaleGestureDetector (Context, new ScaleListener (this));
			mRotateDetector = new RotationGestureDetector (new RotateListener (this));
		}

		public bool isRotateEnabled () => mIsRotateEnabled;
		public void setRotateEnabled (bool rotateEnabled) => mIsRotateEnabled = rotateEnabled;
		public bool isScaleEnabled () => mIsScaleEnabled;
		public void setScaleEnabled (bool scaleEnabled) => mIsScaleEnabled = scaleEnabled;
		public int getDoubleTapScaleSteps () => mDoubleTapScaleSteps;
		public void setDoubleTapScaleSteps (int doubleTapScaleSteps) => mDoubleTapScaleSteps = doubleTapScaleSteps;

		// a double tap zooms one of the steps from min to max scale
		protected float getDoubleTapTargetScale () => getCurrentScale () * (float) Math.Pow (getMaxScale () / getMinScale (), 1.0 / mDoubleTapScaleSteps);

		public override bool OnTouchEvent (MotionEvent e)
		{
			if (e.ActionMasked == MotionEventActions.Down)
				cancelAllAnimations ();
			if (e.PointerCount > 1) {
				mMidPntX = (e.GetX (0) + e.GetX (1)) / 2;
				mMidPntY = (e.GetY (0) + e.GetY (1)) / 2;
			}
			mGestureDetector.OnTouchEvent (e);
			if (mIsScaleEnabled)
				mScaleDetector.OnTouchEvent (e);
			if (mIsRotateEnabled)
				mRotateDetector.onTouchEvent (e);
			// The image moves back at once here, unlike the library, which animates this move over
			// the wrap-bounds duration.
			if (e.ActionMasked == MotionEventActions.Up)
				setImageToWrapCropBounds ();
			return true;
		}

		sealed class GestureListener : GestureDetector.SimpleOnGestureListener {
			readonly GestureCropImageView view;
			public GestureListener (GestureCropImageView view) { this.view = view; }

			public override bool OnDoubleTap (MotionEvent e)
			{
				// The zoom lands at once here, so DOUBLE_TAP_ZOOM_DURATION goes unused, unlike the
				// library, which animates the zoom over that duration.
				view.zoomImageToPosition (view.getDoubleTapTargetScale (), e.GetX (), e.GetY (), DOUBLE_TAP_ZOOM_DURATION);
				return true;
			}

			public override bool OnScroll (MotionEvent e1, MotionEvent e2, float distanceX, float distanceY)
			{
				view.postTranslate (-distanceX, -distanceY);
				return true;
			}
		}

		sealed class ScaleListener : ScaleGestureDetector.SimpleOnScaleGestureListener {
			readonly GestureCropImageView view;
			public ScaleListener (GestureCropImageView view) { this.view = view; }

			public override bool OnScale (ScaleGestureDetector detector)
			{
				view.postScale (detector.ScaleFactor, view.mMidPntX, view.mMidPntY);
				return true;
			}
		}

		sealed class RotateListener : RotationGestureDetector.SimpleOnRotationGestureListener {
			readonly GestureCropImageView view;
			public RotateListener (GestureCropImageView view) { this.view = view; }

			public override bool onRotation (RotationGestureDetector rotationDetector)
			{
				view.postRotate (rotationDetector.getAngle (), view.mMidPntX, view.mMidPntY);
				return true;
			}
		}
	}
}
