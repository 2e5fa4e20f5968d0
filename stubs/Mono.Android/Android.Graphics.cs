// Stand-in for Android's android.graphics: RectF, Matrix (real affine maths), Bitmap and BitmapFactory over SkiaSharp.
using System;
using System.IO;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics {
	[Register ("android/graphics/RectF", DoNotGenerateAcw = true)]
	public class RectF : Java.Lang.Object {
		public float Left, Top, Right, Bottom;

		public RectF () { }
		public RectF (float left, float top, float right, float bottom) { Set (left, top, right, bottom); }
		public RectF (RectF r) { Set (r); }

		public float Width () => Right - Left;
		public float Height () => Bottom - Top;
		public float CenterX () => (Left + Right) / 2f;
		public float CenterY () => (Top + Bottom) / 2f;
		public void Set (float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
		public void Set (RectF r) => Set (r.Left, r.Top, r.Right, r.Bottom);
		public bool Contains (float x, float y) => Left < Right && Top < Bottom && x >= Left && x < Right && y >= Top && y < Bottom;
		public bool Contains (RectF r) => Left < Right && Top < Bottom && Left <= r.Left && Top <= r.Top && Right >= r.Right && Bottom >= r.Bottom;
		public void Sort ()
		{
			if (Left > Right) (Left, Right) = (Right, Left);
			if (Top > Bottom) (Top, Bottom) = (Bottom, Top);
		}
		public override string ToString () => $"RectF({Left}, {Top}, {Right}, {Bottom})";
	}

	// A 3x3 matrix of which the first two rows are used: x' = a·x + b·y + c, y' = d·x + e·y + f.
	[Register ("android/graphics/Matrix", DoNotGenerateAcw = true)]
	public class Matrix : Java.Lang.Object {
		public const int MscaleX = 0, MskewX = 1, MtransX = 2, MskewY = 3, MscaleY = 4, MtransY = 5;
		readonly float [] v = { 1, 0, 0, 0, 1, 0, 0, 0, 1 };

		public Matrix () { }
		public Matrix (Matrix src) { Set (src); }

		public void Reset () => SetValues (new float [] { 1, 0, 0, 0, 1, 0, 0, 0, 1 });
		public void Set (Matrix? src) { if (src == null) Reset (); else Array.Copy (src.v, v, 9); }
		public void GetValues (float [] values) => Array.Copy (v, values, 9);
		public void SetValues (float [] values) => Array.Copy (values, v, 9);

		// this = m · this
		void PostConcat (float a, float b, float c, float d, float e, float f)
		{
			// The third row is always rebuilt as 0, 0, 1, so perspective values put in by
			// SetValues are dropped by the next Post call and ignored by MapPoints; Android's
			// Matrix keeps and applies perspective.
			var r = new float [] {
				a * v [0] + b * v [3], a * v [1] + b * v [4], a * v [2] + b * v [5] + c,
				d * v [0] + e * v [3], d * v [1] + e * v [4], d * v [2] + e * v [5] + f,
				0, 0, 1,
			};
			SetValues (r);
		}

		public bool PostTranslate (float dx, float dy) { PostConcat (1, 0, dx, 0, 1, dy); return true; }
		public bool PostScale (float sx, float sy) { PostConcat (sx, 0, 0, 0, sy, 0); return true; }
		public bool PostScale (float sx, float sy, float px, float py) { PostConcat (sx, 0, px - sx * px, 0, sy, py - sy * py); return true; }
		public bool PostRotate (float degrees) => PostRotate (degrees, 0, 0);
		public bool PostRotate (float degrees, float px, float py)
		{
			double rad = degrees * Math.PI / 180;
			float cos = (float) Math.Cos (rad), sin = (float) Math.Sin (rad);
			PostConcat (cos, -sin, px - cos * px + sin * py, sin, cos, py - sin * px - cos * py);
			return true;
		}
		public void SetRotate (float degrees) { Reset (); PostRotate (degrees); }

		public void MapPoints (float [] pts) => MapPoints (pts, pts);
		public void MapPoints (float [] dst, float [] src)
		{
			for (int k = 0; k + 1 < src.Length; k += 2) {
				float x = src [k], y = src [k + 1];
				dst [k] = v [0] * x + v [1] * y + v [2];
				dst [k + 1] = v [3] * x + v [4] * y + v [5];
			}
		}

		public bool MapRect (RectF rect) => MapRect (rect, rect);
		public bool MapRect (RectF dst, RectF src)
		{
			var p = new float [] { src.Left, src.Top, src.Right, src.Top, src.Right, src.Bottom, src.Left, src.Bottom };
			MapPoints (p);
			dst.Set (Math.Min (Math.Min (p [0], p [2]), Math.Min (p [4], p [6])), Math.Min (Math.Min (p [1], p [3]), Math.Min (p [5], p [7])),
				Math.Max (Math.Max (p [0], p [2]), Math.Max (p [4], p [6])), Math.Max (Math.Max (p [1], p [3]), Math.Max (p [5], p [7])));
			// Gives true only when both skew entries are zero, so a 90-degree rotation gives false
			// here, while Android reports true for rotations by multiples of 90 degrees.
			return v [MskewX] == 0 && v [MskewY] == 0;
		}

		public override string ToString () => $"Matrix{{[{v [0]}, {v [1]}, {v [2]}][{v [3]}, {v [4]}, {v [5]}]}}";
	}

	// A bitmap that holds real pixels.
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object {
		public Bitmap (SKBitmap pixels) { Pixels = pixels; }

		public SKBitmap Pixels { get; private set; }
		public int Width => Pixels.Width;
		public int Height => Pixels.Height;

		public int GetPixel (int x, int y) => (int) (uint) Pixels.GetPixel (x, y);

		// the handle table keeps every Java object: a bitmap's pixels go when it is disposed
		protected override void Dispose (bool disposing) => Pixels.Dispose ();

		// the part (x, y, width, height) of source, transformed by m when given
		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height, Matrix? m = null, bool filter = true)
		{
			// filter is ignored and nothing is range-checked: a part outside source, or a width or
			// height of 0, still gives a bitmap of at least 1x1, where Android throws
			// IllegalArgumentException.
			var bounds = new RectF (0, 0, width, height);
			m?.MapRect (bounds);
			var dst = new SKBitmap (Math.Max (1, (int) Math.Round (bounds.Width ())), Math.Max (1, (int) Math.Round (bounds.Height ())), SKColorType.Rgba8888, SKAlphaType.Premul);
			using (var canvas = new SKCanvas (dst)) {
				canvas.Clear (SKColors.Transparent);
				canvas.Translate (-bounds.Left, -bounds.Top);
				if (m != null) {
					var values = new float [9];
					m.GetValues (values);
					canvas.Concat (new SKMatrix (values));
				}
				canvas.DrawBitmap (source.Pixels, new SKRect (x, y, x + width, y + height), new SKRect (0, 0, width, height));
			}
			return new Bitmap (dst);
		}

		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			using var image = SKImage.FromBitmap (Pixels);
			using var data = image.Encode (format.Encoded, quality);
			if (data == null)
				return false;
			data.SaveTo (stream);
			return true;
		}

		[Register ("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
		public sealed class CompressFormat : Java.Lang.Object {
			CompressFormat (string name, int ordinal, SKEncodedImageFormat encoded) { this.name = name; this.ordinal = ordinal; Encoded = encoded; }
			readonly string name;
			readonly int ordinal;
			internal SKEncodedImageFormat Encoded { get; }
			public static readonly CompressFormat Jpeg = new CompressFormat ("JPEG", 0, SKEncodedImageFormat.Jpeg);
			public static readonly CompressFormat Png = new CompressFormat ("PNG", 1, SKEncodedImageFormat.Png);
			public static readonly CompressFormat Webp = new CompressFormat ("WEBP", 2, SKEncodedImageFormat.Webp);
			static readonly CompressFormat [] all = { Jpeg, Png, Webp };
			public static CompressFormat [] Values () => (CompressFormat []) all.Clone ();
			public static CompressFormat ValueOf (string name) => Array.Find (all, f => f.name == name) ?? throw new Java.Lang.IllegalArgumentException ("No enum constant " + name);
			public string Name () => name;
			public int Ordinal () => ordinal;
			public override string ToString () => name;
		}
	}

	[Register ("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
	public static class BitmapFactory {
		[Register ("android/graphics/BitmapFactory$Options", DoNotGenerateAcw = true)]
		public class Options : Java.Lang.Object {
			public bool InJustDecodeBounds;
			public int InSampleSize = 1;
			public int OutWidth = -1, OutHeight = -1;
		}

		public static Bitmap? DecodeFile (string pathName, Options? opts = null)
		{
			if (!File.Exists (pathName))
				return null;
			using var stream = File.OpenRead (pathName);
			return DecodeStream (stream, null, opts);
		}

		// Decodes an image, sampled down by opts.InSampleSize (a power of two); null when the data is no image.
		public static Bitmap? DecodeStream (Stream stream, object? outPadding = null, Options? opts = null)
		{
			using var codec = SKCodec.Create (stream);
			if (codec == null)
				return null;
			if (opts != null) {
				// InSampleSize is used as given, so 3 divides the size by 3, rounding up, where
				// Android rounds the sample size down to a power of two; outPadding is ignored.
				int sample = Math.Max (1, opts.InSampleSize);
				opts.OutWidth = (codec.Info.Width + sample - 1) / sample;
				opts.OutHeight = (codec.Info.Height + sample - 1) / sample;
				if (opts.InJustDecodeBounds)
					return null;
			}
			var full = SKBitmap.Decode (codec, codec.Info.WithColorType (SKColorType.Rgba8888).WithAlphaType (SKAlphaType.Premul));
			if (full == null)
				return null;
			if (opts == null || opts.InSampleSize <= 1)
				return new Bitmap (full);
			var scaled = full.Resize (new SKImageInfo (opts.OutWidth, opts.OutHeight, SKColorType.Rgba8888, SKAlphaType.Premul), new SKSamplingOptions (SKFilterMode.Linear));
			full.Dispose ();
			return new Bitmap (scaled);
		}
	}
}

namespace Android.Graphics.Drawables {
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public class Drawable : Java.Lang.Object {
		public Drawable () { }
		public Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		int [] state = Array.Empty<int> ();
		ColorFilter? colorFilter;

		// a binding peer's drawable state lives on its Java object
		Drawable Self => JavaSide<Drawable> () ?? this;

		public ColorFilter? ColorFilter => Self.colorFilter;
		public int [] GetState () => Self.state;

		public bool SetState (int [] stateSet)
		{
			var self = Self;
			if (self.state.AsSpan ().SequenceEqual (stateSet))
				return false;
			self.state = (int []) stateSet.Clone ();
			return self.OnStateChange (stateSet);
		}

		protected virtual bool OnStateChange (int [] state) => false;
		public void SetColorFilter (int color, PorterDuff.Mode mode) => Self.colorFilter = new PorterDuffColorFilter (color, mode);
		public void ClearColorFilter () => Self.colorFilter = null;
	}

	[Register ("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
	public class ColorDrawable : Drawable {
		public ColorDrawable (int color) { Color = color; }
		public int Color { get; }
	}

	// Shows the drawable of the first state set that the drawable's state matches.
	[Register ("android/graphics/drawable/StateListDrawable", DoNotGenerateAcw = true)]
	public class StateListDrawable : Drawable {
		readonly System.Collections.Generic.List<(int [] stateSet, Drawable drawable)> states = new ();

		public StateListDrawable () { }
		public StateListDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public void AddState (int [] stateSet, Drawable drawable) => states.Add ((stateSet, drawable));
		public Drawable? Current => (JavaSide<StateListDrawable> () ?? this).Match ();

		Drawable? Match ()
		{
			var state = GetState ();
			foreach (var (set, drawable) in states)
				if (Array.TrueForAll (set, s => s > 0 ? Array.IndexOf (state, s) >= 0 : Array.IndexOf (state, -s) < 0))
					return drawable;
			return null;
		}
	}
}

namespace Android.Graphics {
	[Register ("android/graphics/ColorFilter", DoNotGenerateAcw = true)]
	public class ColorFilter : Java.Lang.Object { }

	[Register ("android/graphics/PorterDuffColorFilter", DoNotGenerateAcw = true)]
	public class PorterDuffColorFilter : ColorFilter {
		public PorterDuffColorFilter (int color, PorterDuff.Mode mode) { Color = color; Mode = mode; }
		public int Color { get; }
		public PorterDuff.Mode Mode { get; }
	}

	public static class PorterDuff {
		public enum Mode { Clear, Src, Dst, SrcOver, DstOver, SrcIn, DstIn, SrcOut, DstOut, SrcAtop, DstAtop, Xor, Multiply, Screen }
	}
}

namespace Android {
	public static class Resource {
		public static class Attribute {
			public const int StateSelected = 16842913;
		}
	}
}
