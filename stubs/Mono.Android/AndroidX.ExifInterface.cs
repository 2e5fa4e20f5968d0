// Stand-in for AndroidX's ExifInterface: reads and writes the EXIF tags of a JPEG file.
using Android.Runtime;

namespace AndroidX.ExifInterface.Media {
	[Register ("androidx/exifinterface/media/ExifInterface", DoNotGenerateAcw = true)]
	public class ExifInterface : Java.Lang.Object {
		public ExifInterface (string filename) { }
	}
}
