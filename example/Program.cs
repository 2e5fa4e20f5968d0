// An app that uses the binding: crops an image file (the first argument, or one it makes) through the crop screen,
// the fragment, the crop views and the tasks, runs the utilities on the numbers that follow (or its own), and prints what it gets.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Pellavex.UCropLib;
using Pellavex.UCropLib.Callback;
using Pellavex.UCropLib.Model;
using Pellavex.UCropLib.Tasks;
using Pellavex.UCropLib.Utils;
using Pellavex.UCropLib.Views;
using Pellavex.UCropLib.Views.Widgets;
using Uri = Android.Net.Uri;

static class Program {
	/// <summary>
	/// Created once, when Program is first used, with a unique name under the temp folder; the
	/// generated input and every file named through Output go into it.
	/// </summary>
	static readonly string dir = Directory.CreateTempSubdirectory ("ucrop-example").FullName;

	static int Main (string [] args)
	{
		// The first argument is taken as the image path only when it does not parse as an
		// invariant-culture float; otherwise, or with no arguments, MakeImage writes one. For
		// example "photo.jpg 0 0 50 50" uses photo.jpg, while "0 0 50 50" uses the generated image
		// and treats the leading 0 as the first number.
		string input = args.Length > 0 && !float.TryParse (args [0], NumberStyles.Float, CultureInfo.InvariantCulture, out _) ? args [0] : MakeImage ();
		// rect left top right bottom, aspect ratio x y, turn in degrees
		float [] v = { 10, 20, 110, 70, 16, 9, 30 };
		// Only the leading arguments equal to input are dropped, so just the path is skipped; when
		// input was generated, args[0] is a number that cannot equal that path, and nothing is
		// skipped.
		var numbers = args.SkipWhile (a => a == input).ToArray ();
		// At most seven numbers are read, and missing ones keep their defaults: "0 0 50 50"
		// replaces the rectangle but keeps 16:9 and 30 degrees. A later argument that is not a
		// number makes float.Parse throw FormatException.
		for (int k = 0; k < numbers.Length && k < v.Length; k++)
			v [k] = float.Parse (numbers [k], CultureInfo.InvariantCulture);
		// Path.GetFullPath resolves a relative argument against the current directory before it
		// becomes a file URI.
		var source = Uri.FromFile (new Java.IO.File (Path.GetFullPath (input)));
		Console.WriteLine ($"input: {source}");

		// The crop screen gets the ratio as its two parts, 16 and 9 by default.
		new AppActivity ().Crop (source, v [4], v [5]);
		CropInFragment (source);
		// The views take the ratio as one float, 16 / 9 ≈ 1.778 by default; a second part of 0
		// gives infinity (or NaN for 0 / 0) rather than an exception, because this is float
		// division.
		CropInViews (source, v [4] / v [5], v [6]);
		LoadAndCropWithTasks (source);
		Utilities (v);
		return 0;
	}

	static Uri Output (string name) => Uri.FromFile (new Java.IO.File (Path.Combine (dir, name)));

	// a 800x600 photo-like JPEG: four coloured quarters
	static string MakeImage ()
	{
		var path = Path.Combine (dir, "input.jpg");
		using var bitmap = new SkiaSharp.SKBitmap (800, 600);
		// The canvas is disposed at the end of this block, before the bitmap is encoded below.
		using (var canvas = new SkiaSharp.SKCanvas (bitmap)) {
			// SkiaSharp's DrawRect takes x, y, width and height here, so each call fills one
			// 400x300 quarter of the 800x600 bitmap.
			canvas.DrawRect (0, 0, 400, 300, new SkiaSharp.SKPaint { Color = SkiaSharp.SKColors.Red });
			canvas.DrawRect (400, 0, 400, 300, new SkiaSharp.SKPaint { Color = SkiaSharp.SKColors.Green });
			canvas.DrawRect (0, 300, 400, 300, new SkiaSharp.SKPaint { Color = SkiaSharp.SKColors.Blue });
			canvas.DrawRect (400, 300, 400, 300, new SkiaSharp.SKPaint { Color = SkiaSharp.SKColors.Yellow });
		}
		using var file = File.Create (path);
		// JPEG at quality 95; the file and then the bitmap are disposed when the method returns,
		// after the path has been handed back.
		bitmap.Encode (file, SkiaSharp.SKEncodedImageFormat.Jpeg, 95);
		return path;
	}

	// The crop screen: started for a result, the person taps "Crop".
	class AppActivity : Activity {
		public void Crop (Uri source, float x, float y)
		{
			var options = new UCrop.Options ();
			options.SetCompressionQuality (90);
			// The builder carries the source, the output, the ratio from the arguments, a 400x400
			// ceiling on the result size and the options holding quality 90; Start(this) launches
			// it from this activity, and OnActivityResult below prints what comes back.
			UCrop.Of (source, Output ("screen.jpg")).WithAspectRatio (x, y).WithMaxResultSize (400, 400).WithOptions (options).Start (this);
			// the screen is gone already when the image could not be loaded
			if (Instrumentation.CurrentActivity is { } screen)
				Instrumentation.TapMenuItem (screen, "Crop");
		}

		protected override void OnActivityResult (int requestCode, Result resultCode, Intent? data)
		{
			// data is assumed non-null in both branches; on success the output URI, size and ratio
			// are read from it, otherwise the error message, which prints empty when GetError
			// gives null.
			if (resultCode == Result.Ok)
				Console.WriteLine ($"crop screen: {UCrop.GetOutput (data!)} {UCrop.GetOutputImageWidth (data!)}x{UCrop.GetOutputImageHeight (data!)}, ratio {UCrop.GetOutputCropAspectRatio (data!):0.###}");
			else
				Console.WriteLine ($"crop screen: result {resultCode}, error {UCrop.GetError (data!)?.Message}");
		}
	}

	// The crop fragment in an activity that takes its callbacks.
	class FragmentActivity : AndroidX.AppCompat.App.AppCompatActivity, IUCropFragmentCallback {
		public void LoadingProgress (bool showLoader) => Console.WriteLine ($"fragment: loading {showLoader}");
		/// <summary>
		/// result is assumed non-null; its code is compared with Result.Ok cast to int, because
		/// MResultCode is a plain int read from the Java field.
		/// </summary>
		public void OnCropFinish (UCropFragment.UCropResult? result)
			=> Console.WriteLine (result!.MResultCode == (int) Result.Ok
				? $"fragment: result {result.MResultCode}, {UCrop.GetOutput (result.MResultData!)} {UCrop.GetOutputImageWidth (result.MResultData!)}x{UCrop.GetOutputImageHeight (result.MResultData!)}"
				: $"fragment: result {result.MResultCode}, error {UCrop.GetError (result.MResultData!)?.Message}");
	}

	static void CropInFragment (Uri source)
	{
		var activity = new FragmentActivity ();
		// An empty Bundle is passed to GetFragment; the fragment is then added under container id
		// 1 and committed before CropAndSaveImage is called on it directly.
		var fragment = UCrop.Of (source, Output ("fragment.jpg")).WithAspectRatio (1, 1).GetFragment (new Bundle ());
		activity.SupportFragmentManager.BeginTransaction ().Add (1, fragment).Commit ();
		fragment.CropAndSaveImage ();
	}

	// The crop views in the app's own screen: load, then turn and spread two fingers, crop; the overlay's frame; a drag on the wheel.
	static void CropInViews (Uri source, float ratio, float turnDegrees)
	{
		var view = new GestureCropImageView (new Context ());
		view.LoadComplete += (s, e) => Console.WriteLine ("views: loaded");
		view.CropBoundsChange += (s, e) => Console.WriteLine ($"views: crop ratio {e.CropRatio:0.###}");
		view.Scale += (s, e) => Console.WriteLine ($"views: scale {e.CurrentScale:0.###}");
		view.Rotate += (s, e) => Console.WriteLine ($"views: angle {e.CurrentAngle:0.#}");
		// A 300x300 layout puts the view's centre at (150, 150), which the touch points below are
		// built around.
		view.Layout (0, 0, 300, 300);
		view.SetImageUri (source, Output ("views.png"));
		view.TargetAspectRatio = ratio;

		// two fingers 100 apart about the centre turn by the angle given, then spread to 1.5 times as far apart
		double turn = turnDegrees * Math.PI / 180;
		// Each finger sits 50 from the centre along the turn: for 30 degrees dx = 50·cos 30 ≈ 43.3
		// and dy = 25, so the fingers move to (106.7, 125) and (193.3, 175).
		float dx = 50 * (float) Math.Cos (turn), dy = 50 * (float) Math.Sin (turn);
		view.DispatchTouchEvent (MotionEvent.Obtain (0, MotionEventActions.Down, new [] { 100f }, new [] { 150f }));
		// Both fingers start on a horizontal line through (150, 150), 100 apart, so the first move
		// is a pure turn by turnDegrees.
		view.DispatchTouchEvent (MotionEvent.Obtain (10, MotionEventActions.Pointer2Down, new [] { 100f, 200f }, new [] { 150f, 150f }));
		view.DispatchTouchEvent (MotionEvent.Obtain (20, MotionEventActions.Move, new [] { 150 - dx, 150 + dx }, new [] { 150 - dy, 150 + dy }));
		// Scaling dx and dy by 1.5 puts the fingers 150 apart at the same angle, e.g. (85, 112.5)
		// and (215, 187.5) for 30 degrees: a spread to 1.5 times with no further turn.
		view.DispatchTouchEvent (MotionEvent.Obtain (30, MotionEventActions.Move, new [] { 150 - 1.5f * dx, 150 + 1.5f * dx }, new [] { 150 - 1.5f * dy, 150 + 1.5f * dy }));
		// The second finger lifts, then the first, both at the spread position, which ends the
		// gesture before the crop.
		view.DispatchTouchEvent (MotionEvent.Obtain (40, MotionEventActions.Pointer2Up, new [] { 150 - 1.5f * dx, 150 + 1.5f * dx }, new [] { 150 - 1.5f * dy, 150 + 1.5f * dy }));
		view.DispatchTouchEvent (MotionEvent.Obtain (50, MotionEventActions.Up, new [] { 150 - 1.5f * dx }, new [] { 150 - 1.5f * dy }));
		// Saves as PNG at quality 100 to views.png; the CropCallback labelled "views" prints the
		// outcome.
		view.CropAndSaveImage (Bitmap.CompressFormat.Png, 100, new CropCallback ("views"));

		var overlay = new OverlayView (new Context ());
		// The handler is attached before the layout and the ratio change, so any change they
		// report is printed.
		overlay.OverlayViewChange += (s, e) => Console.WriteLine ($"overlay: frame {e.CropRect}");
		overlay.Layout (0, 0, 300, 300);
		overlay.SetTargetAspectRatio (ratio);

		var wheel = new HorizontalProgressWheelView (new Context ());
		wheel.ScrollStart += (s, e) => Console.WriteLine ("wheel: scroll start");
		wheel.Scroll += (s, e) => Console.WriteLine ($"wheel: scroll {e.Delta:0.#}, total {e.TotalDistance:0.#}");
		wheel.ScrollEnd += (s, e) => Console.WriteLine ("wheel: scroll end");
		wheel.Layout (0, 0, 600, 80);
		// One finger goes down at the middle of the 600x80 wheel, (300, 40), moves 40 pixels left
		// to 260 and lifts there; all three events share downTime 0.
		wheel.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Down, 300, 40, MetaKeyStates.None));
		wheel.DispatchTouchEvent (MotionEvent.Obtain (0, 10, MotionEventActions.Move, 260, 40, MetaKeyStates.None));
		wheel.DispatchTouchEvent (MotionEvent.Obtain (0, 20, MotionEventActions.Up, 260, 40, MetaKeyStates.None));
	}

	// The tasks: load the image within 300x300, then crop its middle.
	static void LoadAndCropWithTasks (Uri source)
	{
		// The task gets the source, the output task.jpg and a 300x300 limit; LoadCallback receives
		// either the bitmap or the failure.
		new BitmapLoadTask (new Context (), source, Output ("task.jpg"), 300, 300, new LoadCallback ()).Execute ();
	}

	class LoadCallback : Java.Lang.Object, IBitmapLoadCallback {
		public void OnBitmapLoaded (Bitmap? bitmap, ExifInfo? exifInfo, string? imageInputPath, string? imageOutputPath)
		{
			// bitmap and exifInfo are assumed non-null once loading has succeeded.
			Console.WriteLine ($"load task: {bitmap!.Width}x{bitmap.Height}, EXIF degrees {exifInfo!.ExifDegrees}, from {imageInputPath}");
			// The middle half in each direction: for a 400x300 bitmap this is (100, 75, 300, 225).
			var crop = new RectF (bitmap.Width / 4f, bitmap.Height / 4f, bitmap.Width * 3 / 4f, bitmap.Height * 3 / 4f);
			var state = new ImageState (crop, new RectF (0, 0, bitmap.Width, bitmap.Height), 1, 0);
			// The input and output paths and the EXIF data handed to this callback go straight
			// into the crop parameters, with JPEG at quality 90.
			var parameters = new CropParameters (0, 0, Bitmap.CompressFormat.Jpeg, 90, imageInputPath, imageOutputPath, exifInfo);
			new BitmapCropTask (bitmap, state, parameters, new CropCallback ("crop task")).Execute ();
			// The file at imageOutputPath is opened right after Execute returns, so if no file is
			// there yet File.OpenRead throws.
			using var stream = File.OpenRead (imageOutputPath!);
			Console.WriteLine ($"image header: output orientation {new ImageHeaderParser (stream).Orientation} (unknown is {ImageHeaderParser.UnknownOrientation})");
		}

		public void OnFailure (Java.Lang.Exception? bitmapWorkerException) => Console.WriteLine ($"load task: failed, {bitmapWorkerException?.Message}");
	}

	class CropCallback : Java.Lang.Object, IBitmapCropCallback {
		/// <summary>
		/// Printed before each line to tell which caller a crop result belongs to.
		/// </summary>
		readonly string who;
		public CropCallback (string who) { this.who = who; }
		public void OnBitmapCropped (Uri? resultUri, int offsetX, int offsetY, int imageWidth, int imageHeight)
			=> Console.WriteLine ($"{who}: {resultUri} {imageWidth}x{imageHeight} at ({offsetX}, {offsetY})");
		public void OnCropFailure (Java.Lang.Throwable? t) => Console.WriteLine ($"{who}: failed, {t?.Message}");
	}

	static void Utilities (float [] v)
	{
		// RectF takes left, top, right and bottom, so the defaults give a 100x50 rectangle from
		// (10, 20) to (110, 70).
		var rect = new RectF (v [0], v [1], v [2], v [3]);
		var corners = RectUtils.GetCornersFromRect (rect);
		Console.WriteLine ($"RectUtils: corners [{string.Join (", ", corners)}], centre [{string.Join (", ", RectUtils.GetCenterFromRect (rect))}], sides [{string.Join (", ", RectUtils.GetRectSidesFromCorners (corners))}], trap {RectUtils.TrapToRect (corners)}");

		// The title is built from the two floats with the current culture, "16:9" by default.
		var ratio = new AspectRatio ($"{v [4]}:{v [5]}", v [4], v [5]);
		var parcel = Parcel.Obtain ();
		ratio.WriteToParcel (parcel, ParcelableWriteFlags.None);
		// Writing leaves the parcel's position at its end; rewinding to 0 lets CreateFromParcel
		// read the fields back from the start.
		parcel.SetDataPosition (0);
		var back = (AspectRatio) AspectRatio.Creator!.CreateFromParcel (parcel)!;
		Console.WriteLine ($"AspectRatio: {back.AspectRatioTitle} = {back.AspectRatioX} x {back.AspectRatioY} after a parcel");

		var detector = new RotationGestureDetector (new RotationListener ());
		double turn = v [6] * Math.PI / 180;
		detector.OnTouchEvent (MotionEvent.Obtain (0, MotionEventActions.Down, new [] { 0f }, new [] { 0f }));
		detector.OnTouchEvent (MotionEvent.Obtain (0, MotionEventActions.Pointer2Down, new [] { 0f, 100f }, new [] { 0f, 0f }));
		// The fingers start at the origin and at (100, 0); the move puts the second one on the
		// circle of radius 100 at the given angle, e.g. (86.6, 50) for 30 degrees.
		detector.OnTouchEvent (MotionEvent.Obtain (10, MotionEventActions.Move, new [] { 0f, (float) (100 * Math.Cos (turn)) }, new [] { 0f, (float) (100 * Math.Sin (turn)) }));

		// Colour literals of 0x80000000 and above do not fit in int, so the casts are unchecked
		// and keep the same 32 bits as a negative int.
		const int selection = unchecked ((int) 0xFFFF8800);
		var drawable = new SelectedStateListDrawable (new Android.Graphics.Drawables.ColorDrawable (unchecked ((int) 0xFF000000)), selection);
		drawable.SetState (new [] { Android.Resource.Attribute.StateSelected });
		// The cast expects the selected state to leave a PorterDuffColorFilter, and any other
		// filter type makes it throw InvalidCastException; X8 prints all 32 bits of the negative
		// colour as eight hex digits.
		Console.WriteLine ($"SelectedStateListDrawable: selected tint #{((PorterDuffColorFilter) drawable.ColorFilter!).Color:X8}");
		// An empty state array clears the selection; the next line prints whether a filter
		// remains.
		drawable.SetState (new int [0]);
		Console.WriteLine ($"SelectedStateListDrawable: unselected tint {(drawable.ColorFilter == null ? "none" : "set")}");
	}

	class RotationListener : RotationGestureDetector.SimpleOnRotationGestureListener {
		public override bool OnRotation (RotationGestureDetector rotationDetector)
		{
			Console.WriteLine ($"RotationGestureDetector: turned {rotationDetector.Angle:0.#} degrees");
			return true;
		}
	}
}
