// The app's crop view: loads an image it makes into a GestureCropImageView, sets the aspect ratio, turns and zooms it with the
// fingers, crops it to a file, and prints the events and the result.
using System;
using System.IO;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Pellavex.UCropLib.Callback;
using Pellavex.UCropLib.Views;
using SkiaSharp;
using Uri = Android.Net.Uri;

static class Views {
	public static void Run (float ratioX, float ratioY, float turnDegrees)
	{
		var dir = Directory.CreateTempSubdirectory ("ucrop-example").FullName;
		var input = Path.Combine (dir, "in.jpg");
		using (var image = new SKBitmap (400, 200))
		using (var canvas = new SKCanvas (image))
		using (var file = File.Create (input)) {
			canvas.Clear (SKColors.SteelBlue);
			canvas.DrawCircle (200, 100, 80, new SKPaint { Color = SKColors.Orange });
			image.Encode (file, SKEncodedImageFormat.Jpeg, 95);
		}

		var view = new GestureCropImageView (new Context ());
		view.LoadComplete += (s, e) => Console.WriteLine ("GestureCropImageView: loaded");
		view.CropBoundsChange += (s, e) => Console.WriteLine ($"GestureCropImageView: crop ratio {e.CropRatio:0.###}");
		view.Scale += (s, e) => Console.WriteLine ($"GestureCropImageView: scale {e.CurrentScale:0.###}");
		view.Rotate += (s, e) => Console.WriteLine ($"GestureCropImageView: angle {e.CurrentAngle:0.#}");
		view.Layout (0, 0, 300, 300);
		view.SetImageUri (Uri.FromFile (new Java.IO.File (input)), Uri.FromFile (new Java.IO.File (Path.Combine (dir, "out.jpg"))));
		view.TargetAspectRatio = ratioX / ratioY;

		// two fingers 100 apart about the centre turn by the angle given, then spread to 1.5 times as far apart
		double turn = turnDegrees * Math.PI / 180;
		float dx = 50 * (float) Math.Cos (turn), dy = 50 * (float) Math.Sin (turn);
		view.DispatchTouchEvent (MotionEvent.Obtain (0, MotionEventActions.Down, new [] { 100f }, new [] { 150f }));
		view.DispatchTouchEvent (MotionEvent.Obtain (10, MotionEventActions.Pointer2Down, new [] { 100f, 200f }, new [] { 150f, 150f }));
		view.DispatchTouchEvent (MotionEvent.Obtain (20, MotionEventActions.Move, new [] { 150 - dx, 150 + dx }, new [] { 150 - dy, 150 + dy }));
		view.DispatchTouchEvent (MotionEvent.Obtain (30, MotionEventActions.Move, new [] { 150 - 1.5f * dx, 150 + 1.5f * dx }, new [] { 150 - 1.5f * dy, 150 + 1.5f * dy }));
		view.DispatchTouchEvent (MotionEvent.Obtain (40, MotionEventActions.Pointer2Up, new [] { 150 - 1.5f * dx, 150 + 1.5f * dx }, new [] { 150 - 1.5f * dy, 150 + 1.5f * dy }));
		view.DispatchTouchEvent (MotionEvent.Obtain (50, MotionEventActions.Up, new [] { 150 - 1.5f * dx }, new [] { 150 - 1.5f * dy }));

		view.CropAndSaveImage (Bitmap.CompressFormat.Jpeg, 90, new CropCallback ());
	}

	class CropCallback : Java.Lang.Object, IBitmapCropCallback {
		public void OnBitmapCropped (Uri? resultUri, int offsetX, int offsetY, int imageWidth, int imageHeight)
			=> Console.WriteLine ($"GestureCropImageView: cropped {imageWidth}x{imageHeight} at ({offsetX}, {offsetY}) to {resultUri}");
		public void OnCropFailure (Java.Lang.Throwable? t) => Console.WriteLine ($"GestureCropImageView: crop failed: {t?.Message}");
	}
}
