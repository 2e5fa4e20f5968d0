// Replacement of the bound Java library's com.pellavex.ucrop.view.TransformImageView: an image view that loads an image file and
// moves, scales and turns it under its image matrix, telling its listener.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using AndroidX.AppCompat.Widget;
using com.pellavex.ucrop.callback;
using com.pellavex.ucrop.model;
using com.pellavex.ucrop.task;
using com.pellavex.ucrop.util;
using Uri = Android.Net.Uri;

namespace com.pellavex.ucrop.view {
	public class TransformImageView : AppCompatImageView {
		// no screen here to size it by
		const int DEFAULT_MAX_BITMAP_SIZE = 4096;

		protected float [] mCurrentImageCorners = new float [8];
		protected float [] mCurrentImageCenter = new float [2];
		protected Matrix mCurrentImageMatrix = new Matrix ();
		protected int mThisWidth, mThisHeight;
		protected TransformImageListener mTransformImageListener;
		protected bool mBitmapDecoded, mBitmapLaidOut;

		readonly float [] mMatrixValues = new float [9];
		float [] mInitialImageCorners = new float [8], mInitialImageCenter = new float [2];
		int mMaxBitmapSize;
		string mImageInputPath, mImageOutputPath;
		ExifInfo mExifInfo;

		public TransformImageView (Context context) : this (context, null) { }
		public TransformImageView (Context context, IAttributeSet attrs) : this (context, attrs, 0) { }
		/// <summary>
		/// attrs and defStyle are dropped, unlike the library's view, which passes all three to its
		/// base.
		/// </summary>
		public TransformImageView (Context context, IAttributeSet attrs, int defStyle) : base (context) { init (); }

		/// <summary>
		/// The scale type stays the default here, unlike the library's init, which sets
		/// ScaleType.Matrix. ImageView draws with ImageMatrix only under that scale type, so the
		/// matrix set by the moves and turns below is not what draws the image.
		/// </summary>
		protected virtual void init () { }

		public void setTransformImageListener (TransformImageListener transformImageListener) => mTransformImageListener = transformImageListener;

		public int getMaxBitmapSize () => mMaxBitmapSize > 0 ? mMaxBitmapSize : DEFAULT_MAX_BITMAP_SIZE;
		public void setMaxBitmapSize (int maxBitmapSize) => mMaxBitmapSize = maxBitmapSize;

		public string getImageInputPath () => mImageInputPath;
		public string getImageOutputPath () => mImageOutputPath;
		public ExifInfo getExifInfo () => mExifInfo;
		public Bitmap getViewBitmap () => (Drawable as BitmapDrawable)?.Bitmap;

		// Loads the image (sampled to the max bitmap size); the listener hears LoadComplete once it is laid out, or LoadFailure.
		public void setImageUri (Uri imageUri, Uri outputUri)
		{
			int maxBitmapSize = getMaxBitmapSize ();
			new BitmapLoadTask (Context, imageUri, outputUri, maxBitmapSize, maxBitmapSize, new LoadCallback (this)).Execute ();
		}

		sealed class LoadCallback : BitmapLoadCallback {
			readonly TransformImageView view;
			public LoadCallback (TransformImageView view) { this.view = view; }

			public void onBitmapLoaded (Bitmap bitmap, ExifInfo exifInfo, string imageInputPath, string imageOutputPath)
			{
				view.mImageInputPath = imageInputPath;
				view.mImageOutputPath = imageOutputPath;
				view.mExifInfo = exifInfo;
				view.mBitmapDecoded = true;
				view.mBitmapLaidOut = false;
				view.SetImageBitmap (bitmap);
			}

			public void onFailure (Java.Lang.Exception bitmapWorkerException) => view.mTransformImageListener?.onLoadFailure (bitmapWorkerException);
		}

		protected override void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
			base.OnLayout (changed, left, top, right, bottom);
			if (changed || mBitmapDecoded && !mBitmapLaidOut) {
				// The full layout size is taken, unlike the library, which subtracts the view's
				// padding before sizing the image and crop bounds.
				mThisWidth = right - left;
				mThisHeight = bottom - top;
				if (mBitmapDecoded && mThisWidth > 0 && mThisHeight > 0) {
					bool first = !mBitmapLaidOut;
					onImageLaidOut ();
					if (first)
						mTransformImageListener?.onLoadComplete ();
				}
			}
		}

		// The image's corners and centre start as the bitmap's own, under an identity matrix.
		protected virtual void onImageLaidOut ()
		{
			var bitmap = getViewBitmap ();
			var initialImageRect = new RectF (0, 0, bitmap.Width, bitmap.Height);
			mInitialImageCorners = RectUtils.getCornersFromRect (initialImageRect);
			mInitialImageCenter = RectUtils.getCenterFromRect (initialImageRect);
			mBitmapLaidOut = true;
			mCurrentImageMatrix.Reset ();
			setImageMatrix (mCurrentImageMatrix);
		}

		protected void setImageMatrix (Matrix matrix)
		{
			ImageMatrix = matrix;
			mCurrentImageMatrix.Set (matrix);
			mCurrentImageMatrix.MapPoints (mCurrentImageCorners, mInitialImageCorners);
			mCurrentImageMatrix.MapPoints (mCurrentImageCenter, mInitialImageCenter);
		}

		public void postTranslate (float deltaX, float deltaY)
		{
			if (deltaX == 0 && deltaY == 0)
				return;
			mCurrentImageMatrix.PostTranslate (deltaX, deltaY);
			setImageMatrix (mCurrentImageMatrix);
		}

		public virtual void postScale (float deltaScale, float px, float py)
		{
			if (deltaScale == 0 || deltaScale == 1)
				return;
			mCurrentImageMatrix.PostScale (deltaScale, deltaScale, px, py);
			setImageMatrix (mCurrentImageMatrix);
			mTransformImageListener?.onScale (getMatrixScale (mCurrentImageMatrix));
		}

		public void postRotate (float deltaAngle, float px, float py)
		{
			if (deltaAngle == 0)
				return;
			mCurrentImageMatrix.PostRotate (deltaAngle, px, py);
			setImageMatrix (mCurrentImageMatrix);
			mTransformImageListener?.onRotate (getMatrixAngle (mCurrentImageMatrix));
		}

		public float getCurrentScale () => getMatrixScale (mCurrentImageMatrix);
		public float getCurrentAngle () => getMatrixAngle (mCurrentImageMatrix);

		// the length of the matrix's image of a unit x vector
		public float getMatrixScale (Matrix matrix)
			=> (float) Math.Sqrt (Math.Pow (getMatrixValue (matrix, Matrix.MscaleX), 2) + Math.Pow (getMatrixValue (matrix, Matrix.MskewY), 2));

		// the turn of the matrix's image of a unit x vector, in degrees
		public float getMatrixAngle (Matrix matrix)
			=> (float) (Math.Atan2 (getMatrixValue (matrix, Matrix.MskewY), getMatrixValue (matrix, Matrix.MscaleX)) * 180 / Math.PI);

		protected float getMatrixValue (Matrix matrix, int valueIndex)
		{
			matrix.GetValues (mMatrixValues);
			return mMatrixValues [valueIndex];
		}

		protected void printMatrix (string logPrefix, Matrix matrix)
			=> System.Diagnostics.Debug.WriteLine ($"{logPrefix} {matrix}: scale {getMatrixScale (matrix)}, angle {getMatrixAngle (matrix)}");

		public interface TransformImageListener {
			void onLoadComplete ();
			void onLoadFailure (Java.Lang.Exception e);
			void onRotate (float currentAngle);
			void onScale (float currentScale);
		}
	}
}
