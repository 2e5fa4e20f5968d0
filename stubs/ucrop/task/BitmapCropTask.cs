// Replacement of the bound Java library's com.pellavex.ucrop.task.BitmapCropTask: crops the input image file to what the crop rect covers on screen and writes it to the output file.
using System;
using System.IO;
using Android.Graphics;
using AndroidX.ExifInterface.Media;
using com.pellavex.ucrop.callback;
using com.pellavex.ucrop.model;
using com.pellavex.ucrop.util;
using Uri = Android.Net.Uri;

namespace com.pellavex.ucrop.task {
	public class BitmapCropTask : Android.OS.AsyncTask {
		readonly Bitmap mViewBitmap;
		readonly RectF mCropRect, mCurrentImageRect;
		readonly float mCurrentScale, mCurrentAngle;
		readonly int mMaxResultImageSizeX, mMaxResultImageSizeY, mCompressQuality;
		readonly Bitmap.CompressFormat mCompressFormat;
		readonly string mImageInputPath, mImageOutputPath;
		readonly ExifInfo mExifInfo;
		readonly BitmapCropCallback mCropCallback;
		int mCroppedImageWidth, mCroppedImageHeight, cropOffsetX, cropOffsetY;
		// the host's AsyncTask hands on a Java.Lang.Object, which a Throwable is not: it waits here for onPostExecute
		Java.Lang.Throwable? mResult;

		public BitmapCropTask (Bitmap viewBitmap, ImageState imageState, CropParameters cropParameters, BitmapCropCallback cropCallback)
		{
			mViewBitmap = viewBitmap;
			mCropRect = imageState.getCropRect ();
			mCurrentImageRect = imageState.getCurrentImageRect ();
			mCurrentScale = imageState.getCurrentScale ();
			mCurrentAngle = imageState.getCurrentAngle ();
			mMaxResultImageSizeX = cropParameters.getMaxResultImageSizeX ();
			mMaxResultImageSizeY = cropParameters.getMaxResultImageSizeY ();
			mCompressFormat = cropParameters.getCompressFormat ();
			mCompressQuality = cropParameters.getCompressQuality ();
			mImageInputPath = cropParameters.getImageInputPath ();
			mImageOutputPath = cropParameters.getImageOutputPath ();
			mExifInfo = cropParameters.getExifInfo ();
			mCropCallback = cropCallback;
		}

		protected override Java.Lang.Object? DoInBackground (params Java.Lang.Object? []? @params)
		{
			mResult = doInBackground ();
			return null;
		}

		protected override void OnPostExecute (Java.Lang.Object? result) => onPostExecute (mResult);

		protected Java.Lang.Throwable? doInBackground (params Java.Lang.Void [] @params)
		{
			try {
				crop ();
				return null;
			} catch (Java.Lang.Throwable t) {
				return t;
			} catch (Exception e) {
				return new Java.Lang.Exception (e.Message, e);
			}
		}

		// The image lies on screen in mCurrentImageRect (the bounds of the view's bitmap turned by mCurrentAngle, at mCurrentScale):
		// the crop rect, taken back by that scale, is a rect of the input file turned likewise.
		void crop ()
		{
			var options = new BitmapFactory.Options { InJustDecodeBounds = true };
			BitmapFactory.DecodeFile (mImageInputPath, options);
			if (options.OutWidth <= 0 || options.OutHeight <= 0)
				throw new Java.IO.IOException ("The input image could not be read: " + mImageInputPath);
			// the view's bitmap is the file upright by its EXIF, maybe sampled down: scale is screen pixels per file pixel
			int uprightWidth = mExifInfo.getExifDegrees () % 180 == 0 ? options.OutWidth : options.OutHeight;
			float scale = mCurrentScale * mViewBitmap.Width / uprightWidth;
			float resizeScale = 1;
			float width = mCropRect.Width () / scale, height = mCropRect.Height () / scale;
			if (mMaxResultImageSizeX > 0 && mMaxResultImageSizeY > 0 && (width > mMaxResultImageSizeX || height > mMaxResultImageSizeY)) {
				resizeScale = Math.Min (mMaxResultImageSizeX / width, mMaxResultImageSizeY / height);
				scale /= resizeScale;
			}
			mCroppedImageWidth = (int) Math.Round (mCropRect.Width () / scale);
			mCroppedImageHeight = (int) Math.Round (mCropRect.Height () / scale);
			cropOffsetX = (int) Math.Round ((mCropRect.Left - mCurrentImageRect.Left) / scale);
			cropOffsetY = (int) Math.Round ((mCropRect.Top - mCurrentImageRect.Top) / scale);
			if (mCroppedImageWidth <= 0 || mCroppedImageHeight <= 0)
				throw new Java.Lang.IllegalArgumentException ("The crop rect is empty: " + mCropRect);

			var originalExif = new ExifInterface (mImageInputPath);
			if (!cropCImg (mImageInputPath, mImageOutputPath, cropOffsetX, cropOffsetY, mCroppedImageWidth, mCroppedImageHeight, mCurrentAngle,
				resizeScale, mCompressFormat.Ordinal (), mCompressQuality, mExifInfo.getExifDegrees (), mExifInfo.getExifTranslation ()))
				throw new Java.IO.IOException ("The image could not be cropped: " + mImageInputPath);
			if (mCompressFormat == Bitmap.CompressFormat.Jpeg)
				ImageHeaderParser.copyExif (originalExif, mCroppedImageWidth, mCroppedImageHeight, mImageOutputPath);
		}

		// Decodes inputPath, makes it upright (turned by exifDegrees, then flipped when exifTranslation is -1), turns it by angle and
		// scales it by resizeScale (each in the bounds it then takes), and writes the part (left, top, width, height) of that to outputPath.
		public static bool cropCImg (string inputPath, string outputPath, int left, int top, int width, int height, float angle, float resizeScale,
			int format, int quality, int exifDegrees, int exifTranslation)
		{
			using var source = BitmapFactory.DecodeFile (inputPath);
			if (source == null)
				return false;
			var matrix = new Matrix ();
			matrix.PostRotate (exifDegrees);
			if (exifTranslation < 0)
				matrix.PostScale (-1, 1);
			matrix.PostRotate (angle);
			matrix.PostScale (resizeScale, resizeScale);
			using var turned = Bitmap.CreateBitmap (source, 0, 0, source.Width, source.Height, matrix, true);
			using var cropped = Bitmap.CreateBitmap (turned, left, top, width, height);
			using var output = File.Create (outputPath);
			return cropped.Compress (Bitmap.CompressFormat.Values () [format], quality, output);
		}

		protected void onPostExecute (Java.Lang.Throwable? t)
		{
			if (t == null)
				mCropCallback.onBitmapCropped (Uri.FromFile (new Java.IO.File (mImageOutputPath)), cropOffsetX, cropOffsetY, mCroppedImageWidth, mCroppedImageHeight);
			else
				mCropCallback.onCropFailure (t);
		}
	}
}
