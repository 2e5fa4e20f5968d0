// Stand-in for AndroidX's ExifInterface: reads and writes the EXIF tags of a JPEG file.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Android.Runtime;

namespace AndroidX.ExifInterface.Media {
	// Knows the IFD0 tags below; SaveAttributes rewrites the file's EXIF segment with them alone.
	[Register ("androidx/exifinterface/media/ExifInterface", DoNotGenerateAcw = true)]
	public class ExifInterface : Java.Lang.Object {
		public const string TagImageWidth = "ImageWidth", TagImageLength = "ImageLength", TagMake = "Make", TagModel = "Model",
			TagOrientation = "Orientation", TagDatetime = "DateTime";
		public const int OrientationFlipHorizontal = 2, OrientationRotate180 = 3, OrientationFlipVertical = 4,
			OrientationTranspose = 5, OrientationRotate90 = 6, OrientationTransverse = 7, OrientationRotate270 = 8;

		// tag → (IFD0 tag id, TIFF type: 2 ASCII, 3 SHORT, 4 LONG)
		static readonly Dictionary<string, (int id, int type)> tags = new () {
			[TagImageWidth] = (0x100, 4), [TagImageLength] = (0x101, 4), [TagMake] = (0x10f, 2), [TagModel] = (0x110, 2),
			[TagOrientation] = (0x112, 3), [TagDatetime] = (0x132, 2),
		};

		readonly string filename;
		readonly Dictionary<string, string> attributes = new ();

		public ExifInterface (string filename)
		{
			this.filename = filename;
			// Only a JPEG's IFD0 is read, and only the six tags in the table are kept, so any
			// other format gives no attributes; AndroidX's ExifInterface also reads formats such
			// as PNG, WebP and DNG, and the Exif and GPS sub-IFDs.
			var d = File.ReadAllBytes (filename);
			int tiff = FindExif (d, out _, out _);
			if (tiff < 0)
				return;
			bool littleEndian = d [tiff] == 'I';
			int U16 (int at) => littleEndian ? d [at] | d [at + 1] << 8 : d [at] << 8 | d [at + 1];
			int U32 (int at) => littleEndian ? U16 (at) | U16 (at + 2) << 16 : U16 (at) << 16 | U16 (at + 2);
			int ifd = tiff + U32 (tiff + 4);
			for (int n = U16 (ifd), k = 0; k < n; k++) {
				int e = ifd + 2 + 12 * k, id = U16 (e), type = U16 (e + 2), count = U32 (e + 4);
				foreach (var tag in tags.Where (t => t.Value.id == id))
					attributes [tag.Key] = type switch {
						2 => Encoding.ASCII.GetString (d, count > 4 ? tiff + U32 (e + 8) : e + 8, count).TrimEnd ('\0'),
						3 => U16 (e + 8).ToString (),
						_ => U32 (e + 8).ToString (),
					};
			}
		}

		public string? GetAttribute (string tag) => attributes.GetValueOrDefault (tag);
		public int GetAttributeInt (string tag, int defaultValue) => int.TryParse (GetAttribute (tag), out var v) ? v : defaultValue;

		public void SetAttribute (string tag, string? value)
		{
			if (value == null)
				attributes.Remove (tag);
			else if (tags.ContainsKey (tag))
				attributes [tag] = value;
		}

		// writes the attributes as the file's EXIF segment, in place of the one it had
		public void SaveAttributes ()
		{
			var d = File.ReadAllBytes (filename);
			if (d.Length < 2 || d [0] != 0xFF || d [1] != 0xD8)
				throw new Java.IO.IOException ("ExifInterface saves only JPEG files: " + filename);
			FindExif (d, out int start, out int end);
			// The new segment holds only the attributes kept here, so every other EXIF tag the
			// file had is lost, whereas AndroidX writes back the tags it read along with the
			// changed ones.
			var segment = Segment ();
			using var file = File.Create (filename);
			file.Write (d, 0, 2);
			file.Write (segment);
			if (start < 0) {
				file.Write (d, 2, d.Length - 2);
			} else {
				file.Write (d, 2, start - 2);
				file.Write (d, end, d.Length - end);
			}
		}

		// The offset of the TIFF header in the JPEG's EXIF segment (-1 when it has none), and that segment's bounds.
		static int FindExif (byte [] d, out int start, out int end)
		{
			if (d.Length > 2 && d [0] == 0xFF && d [1] == 0xD8)
				for (start = 2; start + 10 <= d.Length && d [start] == 0xFF && d [start + 1] != 0xDA && d [start + 1] != 0xD9; start = end) {
					end = start + 2 + (d [start + 2] << 8 | d [start + 3]);
					if (d [start + 1] == 0xE1 && Encoding.ASCII.GetString (d, start + 4, 6) == "Exif\0\0")
						return start + 10;
				}
			start = end = -1;
			return -1;
		}

		// an APP1 segment: "Exif", a big-endian TIFF header, IFD0 with the attributes, then the strings longer than 4 bytes
		byte [] Segment ()
		{
			var entries = attributes.Select (a => (tag: tags [a.Key], value: a.Value)).OrderBy (a => a.tag.id).ToList ();
			var tiff = new List<byte> { (byte) 'M', (byte) 'M', 0, 42, 0, 0, 0, 8 };
			var extra = new List<byte> ();
			int extraAt = 8 + 2 + 12 * entries.Count + 4;
			static void U16 (List<byte> b, int v) { b.Add ((byte) (v >> 8)); b.Add ((byte) v); }
			static void U32 (List<byte> b, int v) { U16 (b, v >> 16); U16 (b, v); }
			U16 (tiff, entries.Count);
			foreach (var ((id, type), value) in entries) {
				U16 (tiff, id);
				U16 (tiff, type);
				if (type != 2) {
					U32 (tiff, 1);
					if (type == 3) {
						U16 (tiff, int.Parse (value));
						U16 (tiff, 0);
					} else {
						U32 (tiff, int.Parse (value));
					}
					continue;
				}
				var text = Encoding.ASCII.GetBytes (value + "\0");
				U32 (tiff, text.Length);
				if (text.Length <= 4) {
					tiff.AddRange (text.Concat (new byte [4 - text.Length]));
				} else {
					U32 (tiff, extraAt + extra.Count);
					extra.AddRange (text);
					if (extra.Count % 2 == 1)
						extra.Add (0);
				}
			}
			U32 (tiff, 0);
			tiff.AddRange (extra);
			var segment = new List<byte> { 0xFF, 0xE1 };
			U16 (segment, 2 + 6 + tiff.Count);
			segment.AddRange (Encoding.ASCII.GetBytes ("Exif\0\0"));
			segment.AddRange (tiff);
			return segment.ToArray ();
		}
	}
}
