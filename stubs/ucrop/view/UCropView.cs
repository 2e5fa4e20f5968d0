// Replacement of the bound Java library's com.pellavex.ucrop.view.UCropView: the crop image view under the overlay, each following the other's crop frame.
using Android.Content;
using Android.Graphics;
using Android.Widget;
using com.pellavex.ucrop.callback;

namespace com.pellavex.ucrop.view {
	public class UCropView : FrameLayout, CropBoundsChangeListener, OverlayViewChangeListener {
		readonly GestureCropImageView mGestureCropImageView;
		readonly OverlayView mViewOverlay;

		public UCropView (Context context) : base (context)
		{
			mGestureCropImageView = new GestureCropImageView (context);
			mViewOverlay = new OverlayView (context);
			mGestureCropImageView.setCropBoundsChangeListener (this);
			mViewOverlay.setOverlayViewChangeListener (this);
		}

		public GestureCropImageView getCropImageView () => mGestureCropImageView;
		public OverlayView getOverlayView () => mViewOverlay;

		public void onCropAspectRatioChanged (float cropRatio) => mViewOverlay.setTargetAspectRatio (cropRatio);
		public void onCropRectUpdated (RectF cropRect) => mGestureCropImageView.setCropRect (cropRect);

		// the overlay takes a touch that it wants (a frame corner, in free style); the image takes the rest
		public override bool DispatchTouchEvent (Android.Views.MotionEvent? e) => mViewOverlay.DispatchTouchEvent (e) || mGestureCropImageView.DispatchTouchEvent (e);

		protected override void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
			mViewOverlay.Layout (0, 0, right - left, bottom - top);
			mGestureCropImageView.Layout (0, 0, right - left, bottom - top);
		}
	}
}
