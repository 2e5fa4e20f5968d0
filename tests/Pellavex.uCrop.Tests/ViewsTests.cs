/*
 * Feeds the crop views made-up touch sequences and checks scale, angle, frame and the saved crop
 * against numbers worked by hand. Images come from Images as a 400×200 JPEG in four quarters,
 * inside a folder that Dispose deletes. Touch stamps each event 10 ms after the last through the
 * shared time field, and TwoFingers first moves time 1000 ms on. The views are laid out at fixed
 * sizes without a window, and every result is read straight after the call that causes it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Pellavex.UCropLib.Callback;
using Pellavex.UCropLib.Utils;
using Pellavex.UCropLib.Views;
using Pellavex.UCropLib.Views.Widgets;
using Xunit;
using Uri = Android.Net.Uri;

namespace Pellavex.uCrop.Tests {
	using static Images;
	public class ViewsTests : IDisposable {
		readonly string dir = Directory.CreateTempSubdirectory ("ucrop-views").FullName;
		/// <summary>
		/// Event time shared by Touch and TwoFingers; it only grows, so events keep their order
		/// across gestures.
		/// </summary>
		long time;

		public void Dispose () => Directory.Delete (dir, true);

		string Path (string name) => System.IO.Path.Combine (dir, name);

		// a 400x200 JPEG in four coloured quarters
		Uri Image () => FileUri (Images.Jpeg (Path ("in.jpg"), 400, 200));

		// a touch event of the pointers at (x, y) pairs
		static MotionEvent Event (long time, MotionEventActions action, float [] xy)
		{
			var xs = new float [xy.Length / 2];
			var ys = new float [xy.Length / 2];
			for (int k = 0; k < xs.Length; k++)
				(xs [k], ys [k]) = (xy [2 * k], xy [2 * k + 1]);
			return MotionEvent.Obtain (time, action, xs, ys);
		}

		// 10 ms after the last
		void Touch (View view, MotionEventActions action, params float [] xy) => view.DispatchTouchEvent (Event (time += 10, action, xy));

		// two fingers go down at a and b, move to c and d, and lift
		void TwoFingers (View view, float [] a, float [] b, float [] c, float [] d)
		{
			// The 1000 ms gap sets the gesture well apart in time from the 10 ms steps of the
			// events before it.
			time += 1000;
			Touch (view, MotionEventActions.Down, a);
			Touch (view, MotionEventActions.Pointer2Down, a [0], a [1], b [0], b [1]);
			Touch (view, MotionEventActions.Move, c [0], c [1], d [0], d [1]);
			Touch (view, MotionEventActions.Pointer2Up, c [0], c [1], d [0], d [1]);
			Touch (view, MotionEventActions.Up, c);
		}

		class CropCallback : Java.Lang.Object, IBitmapCropCallback {
			public Uri? Output;
			public (int, int, int, int) OffsetsAndSize;

			public void OnBitmapCropped (Uri? resultUri, int offsetX, int offsetY, int imageWidth, int imageHeight)
				=> (Output, OffsetsAndSize) = (resultUri, (offsetX, offsetY, imageWidth, imageHeight));
			/// <summary>
			/// A failed crop throws, so these tests need no error field.
			/// </summary>
			public void OnCropFailure (Java.Lang.Throwable? t) => throw new Xunit.Sdk.XunitException ("crop failed: " + t);
		}

		[Fact]
		public void GesturesTurnAndZoomTheImageAndTheCropKeepsWhatTheCropRectShows ()
		{
			var view = new GestureCropImageView (new Context ());
			bool loaded = false;
			var ratios = new List<float> ();
			var scales = new List<float> ();
			var angles = new List<float> ();
			view.LoadComplete += (s, e) => loaded = true;
			view.CropBoundsChange += (s, e) => ratios.Add (e.CropRatio);
			view.Scale += (s, e) => scales.Add (e.CurrentScale);
			view.Rotate += (s, e) => angles.Add (e.CurrentAngle);
			view.Layout (0, 0, 300, 300);
			view.SetImageUri (Image (), FileUri (Path ("out.jpg")));
			Assert.True (loaded);

			// the crop rect takes the image's 2:1, then the whole 300x300 view: the image scales to cover it
			view.TargetAspectRatio = 1;
			Assert.Equal (new [] { 2f, 1f }, ratios);
			Assert.Equal (1.5f, view.CurrentScale, 3);

			// drag left by 50, pinch to twice the span, turn a quarter clockwise: the crop rect's centre stays on image point (233, 100)
			time += 1000;
			// At scale 1.5 the image is 600×300 with its left edge at x = -150, so the crop centre
			// at x 150 is image x 200; moving 50 px left adds 50 / 1.5 ≈ 33, giving 233.
			Touch (view, MotionEventActions.Down, 150, 150);
			Touch (view, MotionEventActions.Move, 140, 150);
			Touch (view, MotionEventActions.Move, 100, 150);
			Touch (view, MotionEventActions.Up, 100, 150);
			// Fingers 100 apart spread to 200 apart about the same midpoint (150, 150), doubling
			// the scale from 1.5 to 3.
			TwoFingers (view, new float [] { 100, 150 }, new float [] { 200, 150 }, new float [] { 50, 150 }, new float [] { 250, 150 });
			Assert.Equal (3f, scales [^1], 3);
			// The span stays 100, but the line between the fingers goes from pointing right to
			// pointing down: a quarter turn clockwise on screen, with y downward, so the scale
			// stays 3.
			TwoFingers (view, new float [] { 100, 150 }, new float [] { 200, 150 }, new float [] { 150, 100 }, new float [] { 150, 200 });
			Assert.Equal (3f, view.CurrentScale, 3);
			Assert.Equal (90f, view.CurrentAngle, 3);
			Assert.Equal (90f, angles [^1], 3);

			// the crop is image rect (183, 50)-(283, 150) turned a quarter: the source's left strip on top, its top half on the right
			var callback = new CropCallback ();
			// At scale 3 the 300-pixel crop rect covers 100 image pixels; column 200, where the
			// image's halves meet, is 17 columns in from 183, so after the turn the output's top
			// 17 rows come from the left half, with row 5 inside them and row 60 below.
			view.CropAndSaveImage (Bitmap.CompressFormat.Jpeg, 100, callback);
			var output = BitmapFactory.DecodeFile (callback.Output!.Path!)!;
			Assert.Equal ((100, 100), (output.Width, output.Height));
			AssertColour (Blue, output, 25, 5);
			AssertColour (Red, output, 75, 5);
			AssertColour (Yellow, output, 25, 60);
			AssertColour (Green, output, 75, 60);
		}

		[Fact]
		public void ScaleStaysWithinItsLimitsAndTheImageWrapsBackOverTheCropRect ()
		{
			var view = new GestureCropImageView (new Context ());
			// The ratio is set before Layout and loading; the min scale 1.5 is again the cover
			// scale of 400×200 in 300×300, and the max is 4 times it.
			view.TargetAspectRatio = 1;
			view.Layout (0, 0, 300, 300);
			view.SetImageUri (Image (), FileUri (Path ("out.jpg")));
			view.SetMaxScaleMultiplier (4);
			Assert.Equal ((1.5f, 6f), (view.MinScale, view.MaxScale));

			// a double tap zooms one of two steps from min to max; a turn does nothing when turning is off
			view.DoubleTapScaleSteps = 2;
			time += 1000;
			Touch (view, MotionEventActions.Down, 150, 150);
			Touch (view, MotionEventActions.Up, 150, 150);
			Touch (view, MotionEventActions.Down, 150, 150);
			Touch (view, MotionEventActions.Up, 150, 150);
			// The expected 3 means the two steps multiply by the same factor: 1.5 × 2 = 3, and a
			// second step would reach 6.
			Assert.Equal (3f, view.CurrentScale, 3);
			view.RotateEnabled = false;
			// With RotateEnabled off, the quarter-turn gesture from the first test leaves the
			// angle at 0.
			TwoFingers (view, new float [] { 100, 150 }, new float [] { 200, 150 }, new float [] { 150, 100 }, new float [] { 150, 200 });
			Assert.Equal (0f, view.CurrentAngle);

			// Targets far past the limits end at them: 6, then 1.5.
			view.ZoomInImage (100);
			Assert.Equal (6f, view.CurrentScale, 3);
			view.ZoomOutImage (100);
			Assert.Equal (1.5f, view.CurrentScale, 3);
			view.ZoomInImage (2);

			// moved far left, the image comes back with its right edge on the crop rect's: the crop is the file's right 100 columns
			view.PostTranslate (-1000, 0);
			// After ZoomInImage(2) from 1.5 the expected numbers fit scale 3: the 300-pixel crop
			// covers 100 file pixels, which with right edges together are columns 300 to 400, and
			// rows 50 to 150 around the middle row 100, giving (300, 50, 100, 100).
			view.SetImageToWrapCropBounds (false);
			var callback = new CropCallback ();
			view.CropAndSaveImage (Bitmap.CompressFormat.Png, 100, callback);
			Assert.Equal ((300, 50, 100, 100), callback.OffsetsAndSize);
		}

		[Fact]
		public void AFileThatIsNoImageGivesLoadFailure ()
		{
			var view = new CropImageView (new Context ());
			File.WriteAllText (Path ("note.jpg"), "not an image");
			Java.Lang.Exception? error = null;
			bool loaded = false;
			view.LoadComplete += (s, e) => loaded = true;
			view.LoadFailure += (s, e) => error = e.Exc;
			view.Layout (0, 0, 300, 300);
			// A plain CropImageView, without gestures, reports the failure through the same events
			// as the gesture view.
			view.SetImageUri (FileUri (Path ("note.jpg")), FileUri (Path ("out.jpg")));
			Assert.False (loaded);
			Assert.NotNull (error);
		}

		[Fact]
		public void OverlayFrameTakesTheTargetRatioCentredInTheView ()
		{
			var overlay = new OverlayView (new Context ());
			var frames = new List<(float, float, float, float)> ();
			overlay.OverlayViewChange += (s, e) => frames.Add ((e.CropRect.Left, e.CropRect.Top, e.CropRect.Right, e.CropRect.Bottom));
			// Set before Layout, the 16:9 ratio raises no event yet, so the first entry in frames
			// comes from Layout.
			overlay.SetTargetAspectRatio (16f / 9);
			overlay.Layout (0, 0, 320, 480);
			overlay.SetTargetAspectRatio (0.5f);
			// In 320×480, 16:9 is bound by the width: 320×180 with top (480 − 180) / 2 = 150. 0.5
			// is bound by the height: 240×480 with left (320 − 240) / 2 = 40.
			Assert.Equal (new [] { (0f, 150f, 320f, 330f), (40f, 0f, 280f, 480f) }, frames);
			var rect = overlay.CropViewRect;
			Assert.Equal ((40f, 0f, 280f, 480f), (rect.Left, rect.Top, rect.Right, rect.Bottom));
		}

		[Fact]
		public void WheelDragGivesScrollStartScrollsAndScrollEnd ()
		{
			var wheel = new HorizontalProgressWheelView (new Context ());
			var log = new List<string> ();
			wheel.ScrollStart += (s, e) => log.Add ("start");
			wheel.Scroll += (s, e) => log.Add ($"{e.Delta} {e.TotalDistance}");
			wheel.ScrollEnd += (s, e) => log.Add ("end");
			wheel.Layout (0, 0, 300, 40);
			foreach (var (action, x) in new [] { (MotionEventActions.Down, 100), (MotionEventActions.Move, 90), (MotionEventActions.Move, 70), (MotionEventActions.Move, 75), (MotionEventActions.Up, 75) })
				Touch (wheel, action, x, 20);
			// x goes 100, 90, 70, 75, giving deltas 10, 20 and −5, since leftward moves count
			// positive, and running totals 10, 30 and 25; start comes before the first scroll and
			// end comes on Up.
			Assert.Equal (new [] { "start", "10 10", "20 30", "-5 25", "end" }, log);
		}

		/// <summary>
		/// Implements the listener interface directly, while SimpleTurnListener overrides the
		/// helper base class; both sum each Angle reported to them.
		/// </summary>
		class TurnListener : Java.Lang.Object, RotationGestureDetector.IOnRotationGestureListener {
			public float Total;
			public bool OnRotation (RotationGestureDetector rotationDetector) { Total += rotationDetector.Angle; return true; }
		}

		class SimpleTurnListener : RotationGestureDetector.SimpleOnRotationGestureListener {
			public float Total;
			public override bool OnRotation (RotationGestureDetector rotationDetector) { Total += rotationDetector.Angle; return true; }
		}

		[Fact]
		public void RotationDetectorGivesTheTurnOfTwoPointersToItsListener ()
		{
			var own = new TurnListener ();
			var simple = new SimpleTurnListener ();
			foreach (var listener in new RotationGestureDetector.IOnRotationGestureListener [] { own, simple }) {
				var detector = new RotationGestureDetector (listener);
				// the second pointer turns about the first by 30° and then 30° more, clockwise on screen
				float [] At (double degrees) => new [] { 100f, 100f, 100 + 100 * (float) Math.Cos (degrees * Math.PI / 180), 100 + 100 * (float) Math.Sin (degrees * Math.PI / 180) };
				// At puts the second pointer 100 px from the first at the given angle; with y
				// downward, growing angles turn clockwise on screen.
				var events = new [] { (MotionEventActions.Down, new [] { 100f, 100f }), (MotionEventActions.Pointer2Down, At (0)), (MotionEventActions.Move, At (30)), (MotionEventActions.Move, At (60)),
					// a finger lifts and goes down again
					(MotionEventActions.Pointer2Up, At (60)), (MotionEventActions.Pointer2Down, At (60)) };
				foreach (var (action, xy) in events)
					detector.OnTouchEvent (Event (0, action, xy));
				// Angle is still the last Move's 30-degree step, so lifting the finger and putting
				// it back at the same place must leave it there.
				Assert.Equal (30f, detector.Angle, 3);
			}
			// Each listener got two 30-degree steps and nothing from the lift and re-down, summing
			// to 60.
			Assert.Equal (60f, own.Total, 3);
			Assert.Equal (60f, simple.Total, 3);
		}
	}
}
