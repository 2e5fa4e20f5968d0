// Replacement of the bound Java library's com.pellavex.ucrop.view.OverlayView: the crop frame, of the target aspect ratio, centred in the view.
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using com.pellavex.ucrop.callback;
using com.pellavex.ucrop.util;

namespace com.pellavex.ucrop.view {
	/// <summary>
	/// This stub has no OnDraw, so it draws no frame, grid or dimmed outside, all of which the
	/// library's overlay draws.
	/// </summary>
	public class OverlayView : View {
		readonly RectF mCropViewRect = new RectF ();
		float mTargetAspectRatio;
		int mThisWidth, mThisHeight;
		OverlayViewChangeListener mCallback;
		bool mFreestyleCropEnabled;
		int mCurrentTouchCornerIndex = -1;
		const float TOUCH_THRESHOLD = 30, MIN_CROP_SIZE = 50;

		public OverlayView (Context context) : base (context) { }
		/// <summary>
		/// attrs is dropped here, unlike the library's view, which passes it on to View.
		/// </summary>
		public OverlayView (Context context, IAttributeSet attrs) : base (context) { }

		public OverlayViewChangeListener getOverlayViewChangeListener () => mCallback;
		public void setOverlayViewChangeListener (OverlayViewChangeListener callback) => mCallback = callback;

		public RectF getCropViewRect () => mCropViewRect;
		public void setFreestyleCropEnabled (bool freestyleCropEnabled) => mFreestyleCropEnabled = freestyleCropEnabled;

		// in free style, the frame's corner that a finger takes follows it, within the view
		public override bool OnTouchEvent (MotionEvent e)
		{
			if (!mFreestyleCropEnabled)
				return false;
			float x = e.GetX (), y = e.GetY ();
			if (e.ActionMasked == MotionEventActions.Down) {
				var corners = RectUtils.getCornersFromRect (mCropViewRect);
				// Only corners are taken, unlike the library, which also lets a touch inside the
				// frame drag the whole frame.
				for (int i = 0; i < 4; i++)
					if (System.Math.Abs (corners [2 * i] - x) <= TOUCH_THRESHOLD && System.Math.Abs (corners [2 * i + 1] - y) <= TOUCH_THRESHOLD)
						mCurrentTouchCornerIndex = i;
				return mCurrentTouchCornerIndex >= 0;
			}
			if (mCurrentTouchCornerIndex < 0)
				return false;
			x = System.Math.Clamp (x, 0, mThisWidth);
			y = System.Math.Clamp (y, 0, mThisHeight);
			var r = mCropViewRect;
			// corners clockwise from top-left
			if (mCurrentTouchCornerIndex == 0 || mCurrentTouchCornerIndex == 3)
				r.Left = System.Math.Min (x, r.Right - MIN_CROP_SIZE);
			else
				r.Right = System.Math.Max (x, r.Left + MIN_CROP_SIZE);
			if (mCurrentTouchCornerIndex < 2)
				r.Top = System.Math.Min (y, r.Bottom - MIN_CROP_SIZE);
			else
				r.Bottom = System.Math.Max (y, r.Top + MIN_CROP_SIZE);
			if (e.ActionMasked == MotionEventActions.Up || e.ActionMasked == MotionEventActions.Cancel)
				mCurrentTouchCornerIndex = -1;
			mCallback?.onCropRectUpdated (mCropViewRect);
			return true;
		}

		public void setTargetAspectRatio (float targetAspectRatio)
		{
			mTargetAspectRatio = targetAspectRatio;
			if (mThisWidth > 0)
				setupCropBounds ();
		}

		protected override void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
			if (!changed)
				return;
			mThisWidth = right - left;
			mThisHeight = bottom - top;
			if (mTargetAspectRatio > 0)
				setupCropBounds ();
		}

		void setupCropBounds ()
		{
			RectUtils.setToCentredRectOfRatio (mCropViewRect, mThisWidth, mThisHeight, mTargetAspectRatio);
			mCallback?.onCropRectUpdated (mCropViewRect);
			PostInvalidate ();
		}
	}
}
