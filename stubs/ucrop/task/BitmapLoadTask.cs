// Replacement of the bound Java library's com.pellavex.ucrop.task.BitmapLoadTask: decodes an image file into a bitmap within the required size, upright by its EXIF orientation.
using System.IO;
using Android.Content;
using Android.Graphics;
using AndroidX.ExifInterface.Media;
using com.pellavex.ucrop.callback;
using com.pellavex.ucrop.model;
using com.pellavex.ucrop.util;
using Uri = Android.Net.Uri;

namespace com.pellavex.ucrop.task {
	public class BitmapLoadTask : Android.OS.AsyncTask {
		readonly Context mContext;
		readonly Uri mInputUri;
		readonly Uri? mOutputUri;
		readonly int mRequiredWidth, mRequiredHeight;
		readonly BitmapLoadCallback mBitmapLoadCallback;
		// the host's AsyncTask hands on a Java.Lang.Object, which a BitmapWorkerResult is not: it waits here for onPostExecute
		BitmapWorkerResult? mResult;

		public BitmapLoadTask (Context context, Uri inputUri, Uri? outputUri, int requiredWidth, int requiredHeight, BitmapLoadCallback loadCallback)
		{
			mContext = context;
			mInputUri = inputUri;
			mOutputUri = outputUri;
			mRequiredWidth = requiredWidth;
			mRequiredHeight = requiredHeight;
			mBitmapLoadCallback = loadCallback;
		}

		public class BitmapWorkerResult {
			internal readonly Bitmap? mBitmapResult;
			internal readonly ExifInfo? mExifInfo;
			internal readonly Java.Lang.Exception? mBitmapWorkerException;

			public BitmapWorkerResult (Bitmap bitmapResult, ExifInfo exifInfo)
			{
				mBitmapResult = bitmapResult;
				mExifInfo = exifInfo;
			}

			public BitmapWorkerResult (Java.Lang.Exception bitmapWorkerException)
			{
				mBitmapWorkerException = bitmapWorkerException;
			}
		}

		protected override Java.Lang.Object? DoInBackground (params Java.Lang.Object? []? @params)
		{
			mResult = doInBackground ();
			return null;
		}

		protected override void OnPostExecute (Java.Lang.Object? result) => onPostExecute (mResult!);

		protected BitmapWorkerResult doInBackground (params Java.Lang.Void [] @params)
		{
			try {
				return load ();
			} catch (Java.Lang.Exception e) {
				return new BitmapWorkerResult (e);
			} catch (System.Exception e) when (e is IOException or System.UnauthorizedAccessException) {
				return new BitmapWorkerResult (new Java.IO.IOException (e.Message, e));
			}
		}

		BitmapWorkerResult load ()
		{
			var options = new BitmapFactory.Options { InJustDecodeBounds = true };
			// The input is only opened as a stream here, unlike the library's task, which first
			// downloads an http or https input to the output uri and copies a content input it
			// cannot reach as a file.
			using (var stream = mContext.OpenInputStream (mInputUri))
				BitmapFactory.DecodeStream (stream!, null, options);
			if (options.OutWidth <= 0 || options.OutHeight <= 0)
				throw new Java.Lang.IllegalArgumentException ($"{mInputUri} holds no image that can be read");

			options.InSampleSize = calculateInSampleSize (options.OutWidth, options.OutHeight);
			options.InJustDecodeBounds = false;
			Bitmap? bitmap;
			// One decode is made at the computed sample size, unlike the library's task, which
			// doubles the sample size and decodes again after an OutOfMemoryError.
			using (var stream = mContext.OpenInputStream (mInputUri))
				bitmap = BitmapFactory.DecodeStream (stream!, null, options);
			if (bitmap == null)
				throw new Java.Lang.IllegalArgumentException ($"the image of {mInputUri} could not be decoded");

			int orientation;
			using (var stream = mContext.OpenInputStream (mInputUri))
				orientation = new ImageHeaderParser (new Java.IO.InputStream (stream!)).getOrientation ();
			var exifInfo = new ExifInfo (orientation, exifToDegrees (orientation), exifToTranslation (orientation));
			if (exifInfo.getExifDegrees () != 0 || exifInfo.getExifTranslation () != 1) {
				var matrix = new Matrix ();
				matrix.PostRotate (exifInfo.getExifDegrees ());
				matrix.PostScale (exifInfo.getExifTranslation (), 1);
				using (var sampled = bitmap)
					bitmap = Bitmap.CreateBitmap (sampled, 0, 0, sampled.Width, sampled.Height, matrix, true);
			}
			return new BitmapWorkerResult (bitmap, exifInfo);
		}

		// the power of two by which the image is sampled down to fit the required size
		int calculateInSampleSize (int width, int height)
		{
			int sample = 1;
			while ((width + sample - 1) / sample > mRequiredWidth || (height + sample - 1) / sample > mRequiredHeight) {
				if (sample >= width && sample >= height)
					break;
				sample *= 2;
			}
			return sample;
		}

		// EXIF orientation → clockwise turn; the mirrored ones are that turn, then a horizontal flip
		static int exifToDegrees (int orientation) => orientation switch {
			ExifInterface.OrientationRotate90 or ExifInterface.OrientationTranspose => 90,
			ExifInterface.OrientationRotate180 or ExifInterface.OrientationFlipVertical => 180,
			ExifInterface.OrientationRotate270 or ExifInterface.OrientationTransverse => 270,
			_ => 0,
		};

		static int exifToTranslation (int orientation) => orientation switch {
			ExifInterface.OrientationFlipHorizontal or ExifInterface.OrientationFlipVertical
				or ExifInterface.OrientationTranspose or ExifInterface.OrientationTransverse => -1,
			_ => 1,
		};

		protected void onPostExecute (BitmapWorkerResult result)
		{
			if (result.mBitmapWorkerException == null)
				mBitmapLoadCallback.onBitmapLoaded (result.mBitmapResult!, result.mExifInfo!, mInputUri.Path!, mOutputUri?.Path);
			else
				mBitmapLoadCallback.onFailure (result.mBitmapWorkerException);
		}
	}
}
