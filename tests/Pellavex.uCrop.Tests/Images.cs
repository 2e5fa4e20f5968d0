using System.IO;
using AndroidX.ExifInterface.Media;
using SkiaSharp;

namespace Pellavex.uCrop.Tests {
	// Test images: JPEGs in four coloured quarters (red, green over blue, yellow).
	static class Images {
		/// <summary>
		/// ARGB with full alpha; AssertColour checks all four bytes, alpha included.
		/// </summary>
		public const uint Red = 0xFFFF0000, Green = 0xFF00FF00, Blue = 0xFF0000FF, Yellow = 0xFFFFFF00;

		public static Android.Net.Uri FileUri (string path) => Android.Net.Uri.FromFile (new Java.IO.File (path));

		// the pixel is of that colour, give or take what JPEG changes
		public static void AssertColour (uint expected, Android.Graphics.Bitmap bitmap, int x, int y)
		{
			uint pixel = (uint) bitmap.GetPixel (x, y);
			// Each of the four bytes, blue up to alpha, may differ from the expected byte by up to
			// 48.
			for (int shift = 0; shift < 32; shift += 8)
				Xunit.Assert.InRange ((int) (pixel >> shift & 0xFF) - (int) (expected >> shift & 0xFF), -48, 48);
		}

		// writes the JPEG with the EXIF tags given
		public static string Jpeg (string path, int width, int height, params (string tag, string value) [] tags)
		{
			using (var bitmap = new SKBitmap (width, height))
			using (var canvas = new SKCanvas (bitmap))
			using (var file = File.Create (path)) {
				var quarters = new [] { (0, 0, Red), (1, 0, Green), (0, 1, Blue), (1, 1, Yellow) };
				foreach (var (x, y, colour) in quarters)
					canvas.DrawRect (x * width / 2, y * height / 2, width / 2, height / 2, new SKPaint { Color = colour });
				bitmap.Encode (file, SKEncodedImageFormat.Jpeg, 100);
			}
			// Tags go in after the pixels are written. With none given, ExifInterface never
			// touches the file, and the header parser test relies on such a file having no
			// orientation.
			if (tags.Length > 0) {
				var exif = new ExifInterface (path);
				foreach (var (tag, value) in tags)
					exif.SetAttribute (tag, value);
				exif.SaveAttributes ();
			}
			return path;
		}
	}
}
