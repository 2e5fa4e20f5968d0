// Replacement of the bound Java library's com.pellavex.ucrop.util.RectUtils: rectangle and corner-point geometry.
using System;
using Android.Graphics;

namespace com.pellavex.ucrop.util {
	public class RectUtils {
		// x,y of the corners, clockwise from top-left
		public static float [] getCornersFromRect (RectF r) => new float [] { r.Left, r.Top, r.Right, r.Top, r.Right, r.Bottom, r.Left, r.Bottom };

		// the width and height of the shape that the corners make
		public static float [] getRectSidesFromCorners (float [] corners)
			=> new float [] { (float) Math.Sqrt (Math.Pow (corners [0] - corners [2], 2) + Math.Pow (corners [1] - corners [3], 2)),
				(float) Math.Sqrt (Math.Pow (corners [2] - corners [4], 2) + Math.Pow (corners [3] - corners [5], 2)) };

		public static float [] getCenterFromRect (RectF r) => new float [] { r.CenterX (), r.CenterY () };

		// the smallest rect that holds every point of array (x,y pairs)
		public static RectF trapToRect (float [] array)
		{
			var r = new RectF (float.PositiveInfinity, float.PositiveInfinity, float.NegativeInfinity, float.NegativeInfinity);
			for (int i = 1; i < array.Length; i += 2) {
				float x = (float) Math.Round (array [i - 1] * 10) / 10f;
				float y = (float) Math.Round (array [i] * 10) / 10f;
				r.Left = Math.Min (r.Left, x);
				r.Top = Math.Min (r.Top, y);
				r.Right = Math.Max (r.Right, x);
				r.Bottom = Math.Max (r.Bottom, y);
			}
			r.Sort ();
			return r;
		}

		// rect becomes the largest rect of the ratio (width / height) that a width x height view holds, centred: the crop frame of the views
		internal static void setToCentredRectOfRatio (RectF rect, int width, int height, float ratio)
		{
			float w = width, h = w / ratio;
			if (h > height) {
				h = height;
				w = h * ratio;
			}
			rect.Set ((width - w) / 2, (height - h) / 2, (width + w) / 2, (height + h) / 2);
		}
	}
}
