// Replacement of the bound Java library's com.pellavex.ucrop.view.OverlayView: the crop frame, of the target aspect ratio, centred in the view.
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using com.pellavex.ucrop.callback;

namespace com.pellavex.ucrop.view {
	public class OverlayView : View {
		readonly RectF mCropViewRect = new RectF ();
		float mTargetAspectRatio;
		int mThisWidth, mThisHeight;
		OverlayViewChangeListener mCallback;

		public OverlayView (Context context) : base (context) { }
		public OverlayView (Context context, IAttributeSet attrs) : base (context) { }

		public OverlayViewChangeListener getOverlayViewChangeListener () => mCallback;
		public void setOverlayViewChangeListener (OverlayViewChangeListener callback) => mCallback = callback;

		public RectF getCropViewRect () => mCropViewRect;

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

		// the largest rect of the target ratio that the view holds, centred
		void setupCropBounds ()
		{
			float w = mThisWidth, h = w / mTargetAspectRatio;
			if (h > mThisHeight) {
				h = mThisHeight;
				w = h * mTargetAspectRatio;
			}
			mCropViewRect.Set ((mThisWidth - w) / 2, (mThisHeight - h) / 2, (mThisWidth + w) / 2, (mThisHeight + h) / 2);
			mCallback?.onCropRectUpdated (mCropViewRect);
			PostInvalidate ();
		}
	}
}
