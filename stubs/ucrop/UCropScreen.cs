// Part of the replacement of the bound Java library: the crop screen that UCropActivity and UCropFragment show.
// It lays out a UCropView with the image and the options of the request, and crops on the crop action.
using System.Collections;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.OS;
using com.pellavex.ucrop.callback;
using com.pellavex.ucrop.model;
using com.pellavex.ucrop.view;

namespace com.pellavex.ucrop {
	internal sealed class UCropScreen : TransformImageView.TransformImageListener, BitmapCropCallback {
		public const int NONE = 0, SCALE = 1, ROTATE = 2, ALL = 3;

		readonly UCropView mUCropView;
		readonly GestureCropImageView mGestureCropImageView;
		readonly Bitmap.CompressFormat mCompressFormat;
		readonly int mCompressQuality;
		readonly System.Action<int, Intent> mResult;
		readonly System.Action<bool> mLoading;

		// result gets (resultCode, data) once: the crop's, or the error's; loading is told around loading and cropping
		public UCropScreen (Context context, Bundle extras, System.Action<int, Intent> result, System.Action<bool> loading)
		{
			mResult = result;
			mLoading = loading;
			mUCropView = new UCropView (context);
			mGestureCropImageView = mUCropView.getCropImageView ();
			mGestureCropImageView.setTransformImageListener (this);

			var name = extras.GetString (UCrop.Options.EXTRA_COMPRESSION_FORMAT_NAME);
			mCompressFormat = name == null ? Bitmap.CompressFormat.Jpeg : Bitmap.CompressFormat.ValueOf (name);
			mCompressQuality = extras.GetInt (UCrop.Options.EXTRA_COMPRESSION_QUALITY, 90);
			processOptions (extras);

			var screen = context.Resources.DisplayMetrics;
			mUCropView.Layout (0, 0, screen.WidthPixels, screen.HeightPixels);

			var inputUri = extras.GetParcelable<Uri> (UCrop.EXTRA_INPUT_URI);
			var outputUri = extras.GetParcelable<Uri> (UCrop.EXTRA_OUTPUT_URI);
			if (inputUri == null || outputUri == null) {
				error (new Java.Lang.NullPointerException ("the crop needs both an input and an output Uri"));
				return;
			}
			mLoading (true);
			mGestureCropImageView.setImageUri (inputUri, outputUri);
		}

		public UCropView getView () => mUCropView;

		void processOptions (Bundle extras)
		{
			var overlay = mUCropView.getOverlayView ();
			int maxBitmapSize = extras.GetInt (UCrop.Options.EXTRA_MAX_BITMAP_SIZE, 0);
			if (maxBitmapSize > 0)
				mGestureCropImageView.setMaxBitmapSize (maxBitmapSize);
			mGestureCropImageView.setMaxScaleMultiplier (extras.GetFloat (UCrop.Options.EXTRA_MAX_SCALE_MULTIPLIER, CropImageView.DEFAULT_MAX_SCALE_MULTIPLIER));
			mGestureCropImageView.setImageToWrapCropBoundsAnimDuration (extras.GetInt (UCrop.Options.EXTRA_IMAGE_TO_CROP_BOUNDS_ANIM_DURATION, CropImageView.DEFAULT_IMAGE_TO_CROP_BOUNDS_ANIM_DURATION));
			overlay.setFreestyleCropEnabled (extras.GetBoolean (UCrop.Options.EXTRA_FREE_STYLE_CROP, false));

			// the gestures of the first tab, the one shown at start
			var gestures = extras.GetIntArray (UCrop.Options.EXTRA_ALLOWED_GESTURES);
			int allowed = gestures == null ? ALL : gestures [0];
			mGestureCropImageView.setScaleEnabled (allowed == ALL || allowed == SCALE);
			mGestureCropImageView.setRotateEnabled (allowed == ALL || allowed == ROTATE);

			// an aspect ratio of the options, the one selected by default; else the request's; 0 takes the image's own
			float x = extras.GetFloat (UCrop.EXTRA_ASPECT_RATIO_X, 0), y = extras.GetFloat (UCrop.EXTRA_ASPECT_RATIO_Y, 0);
			if (extras.GetParcelableArrayList (UCrop.Options.EXTRA_ASPECT_RATIO_OPTIONS) is IList ratios && ratios.Count > 0) {
				var selected = (AspectRatio) ratios [extras.GetInt (UCrop.Options.EXTRA_ASPECT_RATIO_SELECTED_BY_DEFAULT, 0)]!;
				x = selected.getAspectRatioX ();
				y = selected.getAspectRatioY ();
			}
			mGestureCropImageView.setTargetAspectRatio (x > 0 && y > 0 ? x / y : CropImageView.SOURCE_IMAGE_ASPECT_RATIO);

			int maxSizeX = extras.GetInt (UCrop.EXTRA_MAX_SIZE_X, 0), maxSizeY = extras.GetInt (UCrop.EXTRA_MAX_SIZE_Y, 0);
			if (maxSizeX > 0 && maxSizeY > 0) {
				mGestureCropImageView.setMaxResultImageSizeX (maxSizeX);
				mGestureCropImageView.setMaxResultImageSizeY (maxSizeY);
			}
		}

		public void cropAndSaveImage ()
		{
			mLoading (true);
			mGestureCropImageView.cropAndSaveImage (mCompressFormat, mCompressQuality, this);
		}

		public void onLoadComplete () => mLoading (false);

		public void onLoadFailure (Java.Lang.Exception e)
		{
			mLoading (false);
			error (e);
		}

		public void onRotate (float currentAngle) { }
		public void onScale (float currentScale) { }

		public void onBitmapCropped (Uri resultUri, int offsetX, int offsetY, int imageWidth, int imageHeight)
		{
			mLoading (false);
			mResult ((int) Result.Ok, new Intent ()
				.PutExtra (UCrop.EXTRA_OUTPUT_URI, resultUri)
				.PutExtra (UCrop.EXTRA_OUTPUT_CROP_ASPECT_RATIO, mGestureCropImageView.getTargetAspectRatio ())
				.PutExtra (UCrop.EXTRA_OUTPUT_IMAGE_WIDTH, imageWidth)
				.PutExtra (UCrop.EXTRA_OUTPUT_IMAGE_HEIGHT, imageHeight)
				.PutExtra (UCrop.EXTRA_OUTPUT_OFFSET_X, offsetX)
				.PutExtra (UCrop.EXTRA_OUTPUT_OFFSET_Y, offsetY));
		}

		public void onCropFailure (Java.Lang.Throwable t)
		{
			mLoading (false);
			error (t);
		}

		void error (Java.Lang.Throwable t) => mResult (UCrop.RESULT_ERROR, new Intent ().PutExtra (UCrop.EXTRA_ERROR, t));
	}
}
