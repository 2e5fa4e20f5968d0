// Replacement of the bound Java library's com.pellavex.ucrop.callback interfaces (implemented by the app's C# code, reached through the binding's connectors).
using Android.Graphics;
using Android.Net;
using com.pellavex.ucrop.model;

namespace com.pellavex.ucrop.callback {
	public interface BitmapLoadCallback {
		void onBitmapLoaded (Bitmap bitmap, ExifInfo exifInfo, string imageInputPath, string? imageOutputPath);
		void onFailure (Java.Lang.Exception bitmapWorkerException);
	}

	public interface BitmapCropCallback {
		void onBitmapCropped (Uri resultUri, int offsetX, int offsetY, int imageWidth, int imageHeight);
		void onCropFailure (Java.Lang.Throwable t);
	}

	public interface CropBoundsChangeListener {
		void onCropAspectRatioChanged (float cropRatio);
	}

	public interface OverlayViewChangeListener {
		void onCropRectUpdated (RectF cropRect);
	}
}
