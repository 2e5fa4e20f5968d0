// Replacement of the bound Java library's com.pellavex.ucrop.model.ImageState: the crop rect and the image's rect, scale and angle on screen.
using Android.Graphics;

namespace com.pellavex.ucrop.model {
	public class ImageState {
		readonly RectF mCropRect, mCurrentImageRect;
		readonly float mCurrentScale, mCurrentAngle;

		public ImageState (RectF cropRect, RectF currentImageRect, float currentScale, float currentAngle)
		{
			mCropRect = cropRect;
			mCurrentImageRect = currentImageRect;
			mCurrentScale = currentScale;
			mCurrentAngle = currentAngle;
		}

		public RectF getCropRect () => mCropRect;
		public RectF getCurrentImageRect () => mCurrentImageRect;
		public float getCurrentScale () => mCurrentScale;
		public float getCurrentAngle () => mCurrentAngle;
	}
}
