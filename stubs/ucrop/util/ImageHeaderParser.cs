// Replacement of the bound Java library's com.pellavex.ucrop.util.ImageHeaderParser: the EXIF orientation of a JPEG stream, and EXIF tags carried to a cropped file.
using System.Text;
using AndroidX.ExifInterface.Media;
using Java.IO;

namespace com.pellavex.ucrop.util {
	public class ImageHeaderParser {
		public const int UNKNOWN_ORIENTATION = -1;
		const int ORIENTATION_TAG = 0x0112;

		readonly InputStream mStream;

		public ImageHeaderParser (InputStream @is)
		{
			mStream = @is;
		}

		// the Orientation tag of IFD0 in the JPEG's EXIF (APP1) segment
		public int getOrientation ()
		{
			if (readShort () != 0xFFD8)
				return UNKNOWN_ORIENTATION;
			while (true) {
				int marker = readShort ();
				int length = readShort () - 2;
				if (marker < 0xFF00 || marker == 0xFFDA || marker == 0xFFD9 || length < 0)
					return UNKNOWN_ORIENTATION;
				if (marker != 0xFFE1) {
					mStream.Skip (length);
					continue;
				}
				var segment = new byte [length];
				int read = 0;
				for (int n; read < length && (n = mStream.Read (segment, read, length - read)) > 0; )
					read += n;
				if (read < length)
					return UNKNOWN_ORIENTATION;
				if (length >= 14 && Encoding.ASCII.GetString (segment, 0, 6) == "Exif\0\0")
					return parseExifSegment (segment, 6);
			}
		}

		// the TIFF structure at tiff: byte order, IFD0 offset, then 12-byte entries (tag, type, count, value)
		static int parseExifSegment (byte [] segment, int tiff)
		{
			bool littleEndian = segment [tiff] == 'I';
			int U16 (int at) => littleEndian ? segment [at] | segment [at + 1] << 8 : segment [at] << 8 | segment [at + 1];
			int ifd = tiff + (littleEndian ? U16 (tiff + 4) | U16 (tiff + 6) << 16 : U16 (tiff + 4) << 16 | U16 (tiff + 6));
			if (ifd < tiff || ifd + 2 > segment.Length)
				return UNKNOWN_ORIENTATION;
			for (int n = U16 (ifd), k = 0; k < n && ifd + 2 + 12 * k + 10 <= segment.Length; k++) {
				int entry = ifd + 2 + 12 * k;
				if (U16 (entry) == ORIENTATION_TAG)
					return U16 (entry + 8);
			}
			return UNKNOWN_ORIENTATION;
		}

		int readShort ()
		{
			int high = mStream.Read (), low = mStream.Read ();
			return high < 0 || low < 0 ? -1 : high << 8 | low;
		}

		// Writes originalExif's date/time, make and model into the JPEG at imageOutputPath, with the new size. The orientation is left out:
		// the cropped pixels are already upright.
		public static void copyExif (ExifInterface originalExif, int width, int height, string imageOutputPath)
		{
			var exif = new ExifInterface (imageOutputPath);
			foreach (var tag in new [] { ExifInterface.TagDatetime, ExifInterface.TagMake, ExifInterface.TagModel })
				if (originalExif.GetAttribute (tag) is string value)
					exif.SetAttribute (tag, value);
			exif.SetAttribute (ExifInterface.TagImageWidth, width.ToString ());
			exif.SetAttribute (ExifInterface.TagImageLength, height.ToString ());
			exif.SaveAttributes ();
		}
	}
}
