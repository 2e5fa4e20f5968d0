/*
 * Runs the bitmap load and crop tasks and the EXIF header helpers directly, without any view, on
 * JPEGs from Images written into a folder that each test instance creates and Dispose deletes with
 * its contents. The tasks report through callbacks that only store what they get, and each test
 * checks those fields right after Execute, so the tasks are expected to have finished by then.
 * Files are 400×200 or 40×20, with red, green, blue and yellow quarters, and colour checks sample
 * the middle of a quarter.
 */
using System;
using System.IO;
using Android.Content;
using Android.Graphics;
using AndroidX.ExifInterface.Media;
using Pellavex.UCropLib.Callback;
using Pellavex.UCropLib.Model;
using Pellavex.UCropLib.Tasks;
using Pellavex.UCropLib.Utils;
using Xunit;
using Uri = Android.Net.Uri;

namespace Pellavex.uCrop.Tests {
	using static Images;
	public class TasksTests : IDisposable {
		/// <summary>
		/// xUnit builds a new instance for each test, so each test gets its own folder.
		/// </summary>
		readonly string dir = Directory.CreateTempSubdirectory ("ucrop-tasks").FullName;

		public void Dispose () => Directory.Delete (dir, true);

		string Jpeg (string name, int width, int height, params (string tag, string value) [] tags) => Images.Jpeg (Path.Combine (dir, name), width, height, tags);

		class LoadCallback : Java.Lang.Object, IBitmapLoadCallback {
			public Bitmap? Bitmap;
			public ExifInfo? Exif;
			public (string?, string?) Paths;
			public Java.Lang.Exception? Error;

			public void OnBitmapLoaded (Bitmap? bitmap, ExifInfo? exifInfo, string? imageInputPath, string? imageOutputPath)
				=> (Bitmap, Exif, Paths) = (bitmap, exifInfo, (imageInputPath, imageOutputPath));
			public void OnFailure (Java.Lang.Exception? bitmapWorkerException) => Error = bitmapWorkerException;
		}

		class CropCallback : Java.Lang.Object, IBitmapCropCallback {
			public Uri? Output;
			public (int, int, int, int) OffsetsAndSize;
			public Java.Lang.Throwable? Error;

			public void OnBitmapCropped (Uri? resultUri, int offsetX, int offsetY, int imageWidth, int imageHeight)
				=> (Output, OffsetsAndSize) = (resultUri, (offsetX, offsetY, imageWidth, imageHeight));
			public void OnCropFailure (Java.Lang.Throwable? t) => Error = t;
		}

		[Fact]
		public void LoadTaskSamplesDownAndTurnsUprightByExif ()
		{
			// EXIF orientation 6 means the stored pixels must be turned 90 degrees clockwise for
			// display.
			var input = Jpeg ("in.jpg", 400, 200, (ExifInterface.TagOrientation, "6"));
			var output = Path.Combine (dir, "out.jpg");
			var callback = new LoadCallback ();
			// 150×150 is the size the load must reach; both paths are expected back unchanged in
			// the callback.
			new BitmapLoadTask (new Context (), FileUri (input), FileUri (output), 150, 150, callback).Execute ();

			Assert.Null (callback.Error);
			// sampled by 4 to 100×50, then turned a quarter clockwise: the left column (red over blue) is the top row (blue, red)
			Assert.Equal ((50, 100), (callback.Bitmap!.Width, callback.Bitmap.Height));
			Assert.Equal ((ExifInterface.OrientationRotate90, 90, 1), (callback.Exif!.ExifOrientation, callback.Exif.ExifDegrees, callback.Exif.ExifTranslation));
			Assert.Equal ((input, output), callback.Paths);
			// In the 50×100 result each quarter is 25×50, so (12, 25), (37, 25), (12, 75) and (37,
			// 75) are the middles of its four quarters.
			AssertColour (Blue, callback.Bitmap, 12, 25);
			AssertColour (Red, callback.Bitmap, 37, 25);
			AssertColour (Yellow, callback.Bitmap, 12, 75);
			AssertColour (Green, callback.Bitmap, 37, 75);
		}

		[Fact]
		public void CropTaskWritesThePartOfTheFileUnderTheCropRect ()
		{
			var input = Jpeg ("in.jpg", 400, 200, (ExifInterface.TagMake, "Pellavex"));
			var output = Path.Combine (dir, "out.jpg");
			// the view shows the file sampled down to 200×100, turned a quarter clockwise, at scale 2: 200 wide, 400 high
			var viewBitmap = BitmapFactory.DecodeFile (input, new BitmapFactory.Options { InSampleSize = 2 })!;
			// ImageState takes the crop rect, the image's rect on screen, the scale and the angle:
			// here the crop rect is the bottom-right quarter of the 200×400 image.
			var state = new ImageState (new RectF (100, 200, 200, 400), new RectF (0, 0, 200, 400), 2, 90);
			// Max result 100×100, JPEG at quality 90, and EXIF orientation 1 with 0 degrees, so
			// only the view's 90-degree angle turns the pixels.
			var parameters = new CropParameters (100, 100, Bitmap.CompressFormat.Jpeg, 90, input, output, new ExifInfo (1, 0, 1));
			var callback = new CropCallback ();
			new BitmapCropTask (viewBitmap, state, parameters, callback).Execute ();

			// the lower right quarter on screen is the file's green quarter, 100×200 file pixels, scaled down to the max result size
			Assert.Null (callback.Error);
			Assert.Equal (FileUri (output), callback.Output);
			// The offsets are the crop rect's corner (100, 200) divided by the scale 2; the size
			// is the 100×200 file area halved to fit within 100 high.
			Assert.Equal ((50, 100, 50, 100), callback.OffsetsAndSize);
			var result = BitmapFactory.DecodeFile (output)!;
			Assert.Equal ((50, 100), (result.Width, result.Height));
			AssertColour (Green, result, 25, 50);
			// The output's EXIF keeps the source's Make tag but gives the new 50×100 size, not the
			// source's 400×200.
			var exif = new ExifInterface (output);
			Assert.Equal (("Pellavex", 50, 100), (exif.GetAttribute (ExifInterface.TagMake),
				exif.GetAttributeInt (ExifInterface.TagImageWidth, 0), exif.GetAttributeInt (ExifInterface.TagImageLength, 0)));

			// file to file: the blue quarter, as PNG
			Assert.True (BitmapCropTask.CropCImg (input, output, 0, 100, 200, 100, 0, 1, Bitmap.CompressFormat.Png.Ordinal (), 100, 0, 1));
			// CropCImg took the file rect at (0, 100), 200×100, with angle 0, resize scale 1, PNG
			// by its ordinal, quality 100, EXIF degrees 0 and translation 1; that rect is the
			// file's bottom-left quarter, blue, kept at full size.
			result = BitmapFactory.DecodeFile (output)!;
			Assert.Equal ((200, 100), (result.Width, result.Height));
			AssertColour (Blue, result, 100, 50);
		}

		[Fact]
		public void HeaderParserReadsTheExifOrientationAndCopyExifCarriesTags ()
		{
			// Orientation 8 is the EXIF value for a 270-degree turn; the plain file has no
			// orientation tag, which the parser reports as UnknownOrientation.
			var turned = Jpeg ("turned.jpg", 40, 20, (ExifInterface.TagOrientation, "8"), (ExifInterface.TagModel, "P-1"));
			var plain = Jpeg ("plain.jpg", 40, 20);
			using (var stream = File.OpenRead (turned))
				Assert.Equal (ExifInterface.OrientationRotate270, new ImageHeaderParser (stream).Orientation);
			using (var stream = File.OpenRead (plain))
				Assert.Equal (ImageHeaderParser.UnknownOrientation, new ImageHeaderParser (stream).Orientation);

			// Tags from the turned file go into the plain one with 10×5 written as its size, while
			// its pixels stay as they are, still 40 wide.
			ImageHeaderParser.CopyExif (new ExifInterface (turned), 10, 5, plain);
			var exif = new ExifInterface (plain);
			Assert.Equal (("P-1", 10, 5), (exif.GetAttribute (ExifInterface.TagModel),
				exif.GetAttributeInt (ExifInterface.TagImageWidth, 0), exif.GetAttributeInt (ExifInterface.TagImageLength, 0)));
			Assert.Equal (40, BitmapFactory.DecodeFile (plain)!.Width);
		}

		[Fact]
		public void MissingOrNonImageInputsAndEmptyCropsReachTheFailureCallbacks ()
		{
			var text = Path.Combine (dir, "text.jpg");
			File.WriteAllText (text, "no image");
			// Three kinds of bad input: a text file, a path that does not exist and a folder, each
			// loaded with a null output URI.
			foreach (var path in new [] { text, Path.Combine (dir, "missing.jpg"), dir }) {
				var load = new LoadCallback ();
				new BitmapLoadTask (new Context (), FileUri (path), null, 100, 100, load).Execute ();
				Assert.NotNull (load.Error);
				Assert.Null (load.Bitmap);
			}

			var input = Jpeg ("in.jpg", 40, 20);
			var viewBitmap = BitmapFactory.DecodeFile (input)!;
			// Two crops that must fail: a zero-size crop rect (10, 10)-(10, 10) over a good file,
			// and a normal rect over the text file.
			foreach (var (path, cropRect) in new [] { (input, new RectF (10, 10, 10, 10)), (text, new RectF (0, 0, 10, 10)) }) {
				var crop = new CropCallback ();
				var parameters = new CropParameters (0, 0, Bitmap.CompressFormat.Jpeg, 90, path, Path.Combine (dir, "out.jpg"), new ExifInfo (1, 0, 1));
				new BitmapCropTask (viewBitmap, new ImageState (cropRect, new RectF (0, 0, 40, 20), 1, 0), parameters, crop).Execute ();
				Assert.NotNull (crop.Error);
				Assert.Null (crop.Output);
			}
		}
	}
}
