/*
 * Drives the crop screen end to end: each test builds a request with UCrop.Of and its options,
 * starts it from a small activity or fragment that records what comes back, and then taps the Crop
 * menu item, presses back or sends touches through Instrumentation. The results are read right
 * after these calls, so the tests expect the screen to have answered by the time each call
 * returns. Files gives each test its own temporary folder with a 640×480 JPEG, or a text file
 * posing as one, plus the output path that the crop writes to.
 */
using System.IO;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Pellavex.UCropLib;
using Pellavex.UCropLib.Model;
using Xunit;
using Uri = Android.Net.Uri;

namespace Pellavex.uCrop.Tests {
	public class CropScreenTests {
		/// <summary>
		/// Keeps the last answer the crop screen gave; a later Start overwrites it, and the second
		/// half of the error test relies on that.
		/// </summary>
		class AppActivity : Activity {
			public (int requestCode, Result resultCode, Intent data)? Got;
			protected override void OnActivityResult (int requestCode, Result resultCode, Intent? data) => Got = (requestCode, resultCode, data!);
		}

		/// <summary>
		/// Hosts the crop fragment and logs each loader flag, so a load or a crop shows up as true
		/// followed by false; it also keeps the finished result.
		/// </summary>
		class AppFragmentActivity : AndroidX.AppCompat.App.AppCompatActivity, IUCropFragmentCallback {
			public readonly System.Collections.Generic.List<bool> Loading = new ();
			public UCropFragment.UCropResult? Result;
			public void LoadingProgress (bool showLoader) => Loading.Add (showLoader);
			public void OnCropFinish (UCropFragment.UCropResult? result) => Result = result;
		}

		/// <summary>
		/// The platform fragment gets its result code as the Result enum, so its test compares
		/// against Result.Ok directly.
		/// </summary>
		class AppFragment : Android.App.Fragment {
			public (int requestCode, Result resultCode)? Got;
			public override void OnActivityResult (int requestCode, Result resultCode, Intent? data) => Got = (requestCode, resultCode);
		}

		/// <summary>
		/// The AndroidX fragment gets the result code as an int, hence the cast of Result.Ok in its
		/// assertion.
		/// </summary>
		class AppSupportFragment : AndroidX.Fragment.App.Fragment {
			public (int requestCode, int resultCode)? Got;
			public override void OnActivityResult (int requestCode, int resultCode, Intent? data) => Got = (requestCode, resultCode);
		}

		/// <summary>
		/// A fresh temporary folder per call keeps tests from seeing each other's outputs; the
		/// output file is not created here, so its existence afterwards shows that the crop wrote
		/// it.
		/// </summary>
		static (Uri source, Uri destination, string output) Files (string name, bool image = true)
		{
			var dir = Directory.CreateTempSubdirectory ().FullName;
			var input = Path.Combine (dir, name);
			if (image)
				Images.Jpeg (input, 640, 480);
			else
				File.WriteAllText (input, "no image");
			var output = Path.Combine (dir, "out");
			return (Images.FileUri (input), Images.FileUri (output), output);
		}

		/// <summary>
		/// Starts the request from a new activity, taps Crop and returns the data of the answer
		/// after checking its request code; the default code is the one UCrop answers with when
		/// none is given.
		/// </summary>
		static Intent Crop (UCrop request, int requestCode = UCrop.RequestCrop, bool tap = true)
		{
			var app = new AppActivity ();
			request.Start (app, requestCode);
			if (tap)
				Assert.True (Instrumentation.TapMenuItem (Instrumentation.CurrentActivity!, "Crop"));
			Assert.Equal (requestCode, app.Got!.Value.requestCode);
			return app.Got.Value.data;
		}

		[Fact]
		public void CropScreenGivesTheCropOfTheAskedRatioWithinTheMaxSize ()
		{
			var (source, destination, output) = Files ("in.jpg");
			var app = new AppActivity ();
			// Cropped at 16:9, the 640×480 source is at most 640×360, and the 300×300 limit
			// shrinks that to 300 wide and about 169 high.
			UCrop.Of (source, destination).WithAspectRatio (16, 9).WithMaxResultSize (300, 300).Start (app);
			Assert.True (Instrumentation.TapMenuItem (Instrumentation.CurrentActivity!, "Crop"));

			var (requestCode, resultCode, data) = app.Got!.Value;
			Assert.Equal ((UCrop.RequestCrop, Result.Ok), (requestCode, resultCode));
			Assert.Equal (output, UCrop.GetOutput (data).Path);
			using var bitmap = BitmapFactory.DecodeFile (output)!;
			// The size reported in the result data must match the decoded file, not just the
			// requested limits.
			Assert.Equal ((bitmap.Width, bitmap.Height), (UCrop.GetOutputImageWidth (data), UCrop.GetOutputImageHeight (data)));
			Assert.Equal (300, bitmap.Width);
			// 300 / 169 is about 1.775 against 1.778 for 16:9, so the pixel ratio is compared to
			// one decimal place, while the ratio in the data is held to three.
			Assert.Equal (16f / 9, (float) bitmap.Width / bitmap.Height, 1);
			Assert.Equal (16f / 9, UCrop.GetOutputCropAspectRatio (data), 3);
		}

		[Fact]
		public void CropScreenEndsInAnErrorForNoImageAndCanceledOnBack ()
		{
			// The source is a text file named .jpg, so the load fails and the answer with code 7
			// is there without any tap.
			var (source, destination, _) = Files ("in.jpg", image: false);
			var app = new AppActivity ();
			UCrop.Of (source, destination).Start (app, 7);
			var (requestCode, resultCode, data) = app.Got!.Value;
			// ResultError is an int outside the Result enum, so the result code is cast before
			// comparing.
			Assert.Equal ((7, UCrop.ResultError), (requestCode, (int) resultCode));
			Assert.NotNull (UCrop.GetError (data));

			var (image, output, path) = Files ("in.jpg");
			UCrop.Of (image, output).Start (app);
			// Reuses app, whose Got now holds the second answer; after back, the output path must
			// still not exist.
			Instrumentation.PressBack (Instrumentation.CurrentActivity!);
			Assert.Equal ((UCrop.RequestCrop, Result.Canceled), (app.Got.Value.requestCode, app.Got.Value.resultCode));
			Assert.False (File.Exists (path));
		}

		[Fact]
		public void CropScreenAnswersTheFragmentThatStartedIt ()
		{
			var (source, destination, _) = Files ("in.jpg");
			var fragment = new AppFragment ();
			// Started through a Context with a fragment, the answer goes to that fragment's
			// OnActivityResult rather than to an activity.
			UCrop.Of (source, destination).Start (new Context (), fragment, 5);
			Assert.True (Instrumentation.TapMenuItem (Instrumentation.CurrentActivity!, "Crop"));
			Assert.Equal ((5, Result.Ok), fragment.Got);

			var support = new AppSupportFragment ();
			// No request code is given, so the support fragment receives UCrop.RequestCrop.
			UCrop.Of (source, destination).Start (new Context (), support);
			Assert.True (Instrumentation.TapMenuItem (Instrumentation.CurrentActivity!, "Crop"));
			Assert.Equal ((UCrop.RequestCrop, (int) Result.Ok), support.Got);
		}

		[Fact]
		public void OptionsShapeTheCropAndTravelInTheIntent ()
		{
			var (source, destination, output) = Files ("in.jpg");
			var options = new UCrop.Options ();
			options.SetCompressionFormat (Bitmap.CompressFormat.Png);
			// Index 1 picks the 3:2 entry as the default, which is why the crop comes out at 1.5
			// below.
			options.SetAspectRatioOptions (1, new AspectRatio ("1:1", 1, 1), new AspectRatio ("3:2", 3, 2));
			options.SetToolbarTitle ("Crop it");
			var request = UCrop.Of (source, destination).WithOptions (options);

			// GetIntent alone, with nothing started, shows how the options travel: the format goes
			// by its name, here PNG.
			var extras = request.GetIntent (new Context ()).Extras;
			Assert.Equal (("PNG", "Crop it", 1), (extras.GetString (UCrop.Options.ExtraCompressionFormatName), extras.GetString (UCrop.Options.ExtraUcropTitleTextToolbar), extras.GetInt (UCrop.Options.ExtraAspectRatioSelectedByDefault)));

			var data = Crop (request);
			// A PNG file begins with the byte 0x89 and the letters PNG, so the first four bytes
			// show that the chosen format reached the file.
			Assert.Equal (new byte [] { 0x89, (byte) 'P', (byte) 'N', (byte) 'G' }, File.ReadAllBytes (output) [..4]);
			Assert.Equal (1.5f, UCrop.GetOutputCropAspectRatio (data), 3);
		}

		[Fact]
		public void CompressionQualityShapesTheFile ()
		{
			// Each call crops a fresh copy of the same 640×480 image in its own folder, so only
			// the quality differs between the two files.
			long Size (int quality)
			{
				var (source, destination, output) = Files ("in.jpg");
				var options = new UCrop.Options ();
				options.SetCompressionQuality (quality);
				Crop (UCrop.Of (source, destination).WithOptions (options));
				return new FileInfo (output).Length;
			}
			Assert.True (Size (5) < Size (95));
		}

		[Fact]
		public void FreeStyleCropLetsThePersonReshapeTheFrame ()
		{
			var (source, destination, _) = Files ("in.jpg");
			var options = new UCrop.Options ();
			options.SetFreeStyleCropEnabled (true);
			var app = new AppActivity ();
			UCrop.Of (source, destination).WithAspectRatio (1, 1).WithOptions (options).Start (app);
			// the 1:1 frame fills the screen's width, centred: its bottom-right corner goes halfway to the left
			var screen = new Context ().Resources.DisplayMetrics;
			// For a 1080×1920 screen the frame is 1080 square from y 420 to 1500; the corner moves
			// from (1080, 1500) to (540, 1500), leaving a frame 540 wide and 1080 high, a ratio of
			// 0.5.
			float w = screen.WidthPixels, bottom = (screen.HeightPixels + w) / 2;
			// Obtain takes down time, event time, action, x, y and meta state; the Up comes 10 ms
			// after the Down, at the dragged-to point.
			Instrumentation.SendPointerSync (MotionEvent.Obtain (0, 0, MotionEventActions.Down, w, bottom, MetaKeyStates.None));
			Instrumentation.SendPointerSync (MotionEvent.Obtain (0, 10, MotionEventActions.Up, w / 2, bottom, MetaKeyStates.None));
			Assert.True (Instrumentation.TapMenuItem (Instrumentation.CurrentActivity!, "Crop"));

			var data = app.Got!.Value.data;
			// Both the frame's ratio and the output size reflect the halved width; the pixel ratio
			// gets two decimals to allow for rounding.
			Assert.Equal (0.5f, UCrop.GetOutputCropAspectRatio (data), 3);
			Assert.Equal (0.5f, (float) UCrop.GetOutputImageWidth (data) / UCrop.GetOutputImageHeight (data), 2);
		}

		[Fact]
		public void AllowedGesturesDecideWhetherTwoFingersTurnTheImage ()
		{
			(int, int) OffsetsAfterATurn (int allowed)
			{
				var (source, destination, _) = Files ("in.jpg");
				var options = new UCrop.Options ();
				// The same flag is passed for all three arguments.
				options.SetAllowedGestures (allowed, allowed, allowed);
				var app = new AppActivity ();
				UCrop.Of (source, destination).WithOptions (options).Start (app);
				// two fingers about the screen's centre turn by 30 degrees
				var screen = new Context ().Resources.DisplayMetrics;
				// dx and dy put the fingers 100 px from the centre on a line tilted 30 degrees,
				// about 86.6 across and 50 down.
				float cx = screen.WidthPixels / 2f, cy = screen.HeightPixels / 2f, dx = 100 * (float) System.Math.Cos (System.Math.PI / 6), dy = 100 * (float) System.Math.Sin (System.Math.PI / 6);
				Instrumentation.SendPointerSync (MotionEvent.Obtain (0, MotionEventActions.Down, new [] { cx - 100 }, new [] { cy }));
				Instrumentation.SendPointerSync (MotionEvent.Obtain (10, MotionEventActions.Pointer2Down, new [] { cx - 100, cx + 100 }, new [] { cy, cy }));
				Instrumentation.SendPointerSync (MotionEvent.Obtain (20, MotionEventActions.Move, new [] { cx - dx, cx + dx }, new [] { cy - dy, cy + dy }));
				Instrumentation.SendPointerSync (MotionEvent.Obtain (30, MotionEventActions.Pointer2Up, new [] { cx - dx, cx + dx }, new [] { cy - dy, cy + dy }));
				Instrumentation.SendPointerSync (MotionEvent.Obtain (40, MotionEventActions.Up, new [] { cx - dx }, new [] { cy - dy }));
				Assert.True (Instrumentation.TapMenuItem (Instrumentation.CurrentActivity!, "Crop"));
				var data = app.Got!.Value.data;
				// -1 stands for a missing offset extra, so the (0, 0) for scale only cannot come
				// from absent offsets.
				return (data.GetIntExtra (UCrop.ExtraOutputOffsetX, -1), data.GetIntExtra (UCrop.ExtraOutputOffsetY, -1));
			}
			const int scale = 1, rotate = 2;
			Assert.Equal ((0, 0), OffsetsAfterATurn (scale));
			Assert.NotEqual ((0, 0), OffsetsAfterATurn (rotate));
		}

		[Fact]
		public void FragmentCropsForItsActivity ()
		{
			var (source, destination, output) = Files ("in.jpg");
			var activity = new AppFragmentActivity ();
			// The fragment comes from the same builder; adding it loads the image at once, and the
			// first true, false pair in Loading is that load.
			var fragment = UCrop.Of (source, destination).WithAspectRatio (1, 1).GetFragment (new Bundle ());
			activity.SupportFragmentManager.BeginTransaction ().Add (1, fragment).Commit ();
			Assert.Equal (new [] { true, false }, activity.Loading);

			// Cropping shows the loader again, giving the second true, false pair, and then calls
			// OnCropFinish with an Ok result.
			fragment.CropAndSaveImage ();
			Assert.Equal (new [] { true, false, true, false }, activity.Loading);
			Assert.Equal ((int) Result.Ok, activity.Result!.MResultCode);
			Assert.Equal (output, UCrop.GetOutput (activity.Result.MResultData).Path);
			// The 1:1 ratio makes the saved width and height equal.
			Assert.Equal (UCrop.GetOutputImageWidth (activity.Result.MResultData), UCrop.GetOutputImageHeight (activity.Result.MResultData));

			var (badSource, badDestination, _) = Files ("bad.jpg", image: false);
			var failing = new AppFragmentActivity ();
			// A text file as source fails during the load, so OnCropFinish carries ResultError
			// without CropAndSaveImage being called.
			failing.SupportFragmentManager.BeginTransaction ().Add (1, UCrop.Of (badSource, badDestination).GetFragment (new Bundle ())).Commit ();
			Assert.Equal (UCrop.ResultError, failing.Result!.MResultCode);
		}
	}
}
