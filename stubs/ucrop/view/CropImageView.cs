// Replacement of the bound Java library's com.pellavex.ucrop.view.CropImageView: keeps a crop rect of the target aspect ratio, keeps the
// image covering it within min/max scale, and crops the image file through BitmapCropTask.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using com.pellavex.ucrop.callback;
using com.pellavex.ucrop.model;
using com.pellavex.ucrop.task;
using com.pellavex.ucrop.util;

namespace com.pellavex.ucrop.view {
	public class CropImageView : TransformImageView {
		public const int DEFAULT_IMAGE_TO_CROP_BOUNDS_ANIM_DURATION = 500;
		public const float DEFAULT_MAX_SCALE_MULTIPLIER = 10;
		public const float SOURCE_IMAGE_ASPECT_RATIO = 0;
		// the places of the aspect ratio's x and y in the styled attributes
		const int ASPECT_RATIO_X = 0, ASPECT_RATIO_Y = 1;

		readonly RectF mCropRect = new RectF ();
		readonly Matrix mTempMatrix = new Matrix ();
		float mTargetAspectRatio = SOURCE_IMAGE_ASPECT_RATIO;
		float mMaxScaleMultiplier = DEFAULT_MAX_SCALE_MULTIPLIER;
		float mMaxScale, mMinScale;
		int mMaxResultImageSizeX, mMaxResultImageSizeY;
		long mImageToWrapCropBoundsAnimDuration = DEFAULT_IMAGE_TO_CROP_BOUNDS_ANIM_DURATION;
		CropBoundsChangeListener mCropBoundsChangeListener;

		public CropImageView (Context context) : this (context, null) { }
		public CropImageView (Context context, IAttributeSet attrs) : this (context, attrs, 0) { }
		public CropImageView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }

		// Crops what the crop rect shows of the image file (at most the max result size) to the output path.
		public void cropAndSaveImage (Bitmap.CompressFormat compressFormat, int compressQuality, BitmapCropCallback cropCallback)
		{
			cancelAllAnimations ();
			setImageToWrapCropBounds (false);
			var imageState = new ImageState (new RectF (mCropRect), RectUtils.trapToRect (mCurrentImageCorners), getCurrentScale (), getCurrentAngle ());
			var cropParameters = new CropParameters (mMaxResultImageSizeX, mMaxResultImageSizeY, compressFormat, compressQuality,
				getImageInputPath (), getImageOutputPath (), getExifInfo ());
			new BitmapCropTask (getViewBitmap (), imageState, cropParameters, cropCallback).Execute ();
		}

		public float getMaxScale () => mMaxScale;
		public float getMinScale () => mMinScale;
		public float getTargetAspectRatio () => mTargetAspectRatio;

		public CropBoundsChangeListener getCropBoundsChangeListener () => mCropBoundsChangeListener;
		public void setCropBoundsChangeListener (CropBoundsChangeListener cropBoundsChangeListener) => mCropBoundsChangeListener = cropBoundsChangeListener;

		public void setCropRect (RectF cropRect)
		{
			mTargetAspectRatio = cropRect.Width () / cropRect.Height ();
			mCropRect.Set (cropRect);
			calculateImageScaleBounds ();
			setImageToWrapCropBounds ();
		}

		// SOURCE_IMAGE_ASPECT_RATIO takes the image's own ratio; once the image is laid out the crop rect takes the new ratio at once.
		public void setTargetAspectRatio (float targetAspectRatio)
		{
			var bitmap = getViewBitmap ();
			mTargetAspectRatio = targetAspectRatio == SOURCE_IMAGE_ASPECT_RATIO && bitmap != null ? (float) bitmap.Width / bitmap.Height : targetAspectRatio;
			if (!mBitmapLaidOut)
				return;
			setupCropBounds ();
			setImageToWrapCropBounds (false);
			mCropBoundsChangeListener?.onCropAspectRatioChanged (mTargetAspectRatio);
		}

		protected override void onImageLaidOut ()
		{
			base.onImageLaidOut ();
			var bitmap = getViewBitmap ();
			if (mTargetAspectRatio == SOURCE_IMAGE_ASPECT_RATIO)
				mTargetAspectRatio = (float) bitmap.Width / bitmap.Height;
			setupCropBounds ();
			// the image starts at min scale, centred on the crop rect
			mCurrentImageMatrix.Reset ();
			mCurrentImageMatrix.PostScale (mMinScale, mMinScale);
			mCurrentImageMatrix.PostTranslate (mCropRect.CenterX () - bitmap.Width * mMinScale / 2, mCropRect.CenterY () - bitmap.Height * mMinScale / 2);
			setImageMatrix (mCurrentImageMatrix);
			mCropBoundsChangeListener?.onCropAspectRatioChanged (mTargetAspectRatio);
			mTransformImageListener?.onScale (getCurrentScale ());
			mTransformImageListener?.onRotate (getCurrentAngle ());
		}

		void setupCropBounds ()
		{
			RectUtils.setToCentredRectOfRatio (mCropRect, mThisWidth, mThisHeight, mTargetAspectRatio);
			calculateImageScaleBounds ();
		}

		// min scale: the unturned image just covers the crop rect; max scale: that times the multiplier
		void calculateImageScaleBounds ()
		{
			if (!mBitmapLaidOut)
				return;
			var bitmap = getViewBitmap ();
			mMinScale = Math.Max (mCropRect.Width () / bitmap.Width, mCropRect.Height () / bitmap.Height);
			mMaxScale = mMinScale * mMaxScaleMultiplier;
		}

		public void setMaxScaleMultiplier (float maxScaleMultiplier)
		{
			mMaxScaleMultiplier = maxScaleMultiplier;
			calculateImageScaleBounds ();
		}

		public void setMaxResultImageSizeX (int maxResultImageSizeX) => mMaxResultImageSizeX = maxResultImageSizeX;
		public void setMaxResultImageSizeY (int maxResultImageSizeY) => mMaxResultImageSizeY = maxResultImageSizeY;
		public void setImageToWrapCropBoundsAnimDuration (long imageToWrapCropBoundsAnimDuration) => mImageToWrapCropBoundsAnimDuration = imageToWrapCropBoundsAnimDuration;

		// a laid-out image's scale stays within min and max scale
		public override void postScale (float deltaScale, float px, float py)
		{
			if (mBitmapLaidOut) {
				float current = getCurrentScale ();
				deltaScale = Math.Clamp (current * deltaScale, mMinScale, mMaxScale) / current;
			}
			base.postScale (deltaScale, px, py);
		}

		public void postRotate (float deltaAngle) => postRotate (deltaAngle, mCropRect.CenterX (), mCropRect.CenterY ());

		// zoom by a factor about the crop rect's centre, or to a scale about a point; within min and max scale
		public void zoomInImage (float deltaScale) => zoomInImage (getCurrentScale () * deltaScale, mCropRect.CenterX (), mCropRect.CenterY ());
		public void zoomInImage (float scale, float centerX, float centerY) => postScale (scale / getCurrentScale (), centerX, centerY);
		public void zoomOutImage (float deltaScale) => zoomOutImage (getCurrentScale () / deltaScale, mCropRect.CenterX (), mCropRect.CenterY ());
		public void zoomOutImage (float scale, float centerX, float centerY) => postScale (scale / getCurrentScale (), centerX, centerY);

		// no clock here: the zoom completes at once
		protected void zoomImageToPosition (float scale, float centerX, float centerY, long durationMs) => postScale (scale / getCurrentScale (), centerX, centerY);

		// nothing runs over time here, so there is nothing to cancel
		public void cancelAllAnimations () { }

		protected bool isImageWrapCropBounds () => isImageWrapCropBounds (mCurrentImageCorners);

		// Whether the image's corners hold the crop rect, seen unturned.
		protected bool isImageWrapCropBounds (float [] imageCorners)
		{
			mTempMatrix.SetRotate (-getCurrentAngle ());
			var image = (float []) imageCorners.Clone ();
			mTempMatrix.MapPoints (image);
			var crop = RectUtils.getCornersFromRect (mCropRect);
			mTempMatrix.MapPoints (crop);
			return RectUtils.trapToRect (image).Contains (RectUtils.trapToRect (crop));
		}

		public void setImageToWrapCropBounds () => setImageToWrapCropBounds (true);

		// Moves the image back over the crop rect, scaling it up when it is too small to cover it (at once, even when animated).
		public void setImageToWrapCropBounds (bool animate)
		{
			if (!mBitmapLaidOut || isImageWrapCropBounds ())
				return;
			float angle = getCurrentAngle ();
			var bitmap = getViewBitmap ();
			// the image and the crop rect in the image's unturned frame
			var toUnturned = new Matrix (mCurrentImageMatrix);
			toUnturned.PostRotate (-angle);
			var image = new RectF (0, 0, bitmap.Width, bitmap.Height);
			toUnturned.MapRect (image);
			mTempMatrix.SetRotate (-angle);
			var crop = new RectF (mCropRect);
			mTempMatrix.MapRect (crop);
			if (crop.Width () <= image.Width () && crop.Height () <= image.Height ()) {
				var shift = new float [] {
					crop.Left < image.Left ? crop.Left - image.Left : crop.Right > image.Right ? crop.Right - image.Right : 0,
					crop.Top < image.Top ? crop.Top - image.Top : crop.Bottom > image.Bottom ? crop.Bottom - image.Bottom : 0,
				};
				mTempMatrix.SetRotate (angle);
				mTempMatrix.MapPoints (shift);
				postTranslate (shift [0], shift [1]);
			} else {
				postTranslate (mCropRect.CenterX () - mCurrentImageCenter [0], mCropRect.CenterY () - mCurrentImageCenter [1]);
				base.postScale (Math.Max (crop.Width () / image.Width (), crop.Height () / image.Height ()), mCropRect.CenterX (), mCropRect.CenterY ());
			}
		}

		protected void processStyledAttributes (TypedArray a)
		{
			float x = a.GetFloat (ASPECT_RATIO_X, SOURCE_IMAGE_ASPECT_RATIO), y = a.GetFloat (ASPECT_RATIO_Y, SOURCE_IMAGE_ASPECT_RATIO);
			mTargetAspectRatio = x == SOURCE_IMAGE_ASPECT_RATIO || y == SOURCE_IMAGE_ASPECT_RATIO ? SOURCE_IMAGE_ASPECT_RATIO : x / y;
		}
	}
}
