/*
 * Checks small helpers against exact values: rectangle geometry, an AspectRatio passed through a
 * Parcel, and the tint of a selectable drawable.
 */
using Android.Graphics;
using Android.OS;
using Pellavex.UCropLib.Model;
using Pellavex.UCropLib.Utils;
using Xunit;

namespace Pellavex.uCrop.Tests {
	public class UtilsTests {
		[Fact]
		public void RectUtilsGiveCornersCentreSidesAndTrap ()
		{
			var rect = new RectF (10, 20, 110, 70);
			var corners = RectUtils.GetCornersFromRect (rect);
			// Corners run clockwise from top-left as x, y pairs; the sides are the width 100 and
			// the height 50.
			Assert.Equal (new float [] { 10, 20, 110, 20, 110, 70, 10, 70 }, corners);
			Assert.Equal (new float [] { 60, 45 }, RectUtils.GetCenterFromRect (rect));
			Assert.Equal (new float [] { 100, 50 }, RectUtils.GetRectSidesFromCorners (corners));
			// TrapToRect reads the x, y pairs (5, 9), (1, 3) and (7, 2) and takes the least and
			// greatest of each: x from 1 to 7, y from 2 to 9.
			var trapped = RectUtils.TrapToRect (new float [] { 5, 9, 1, 3, 7, 2 });
			Assert.Equal ((1f, 2f, 7f, 9f), (trapped.Left, trapped.Top, trapped.Right, trapped.Bottom));
		}

		[Fact]
		public void AspectRatioSurvivesAParcel ()
		{
			var ratio = new AspectRatio ("16:9", 16, 9);
			Assert.Equal (("16:9", 16f, 9f), (ratio.AspectRatioTitle, ratio.AspectRatioX, ratio.AspectRatioY));
			var parcel = Parcel.Obtain ();
			ratio.WriteToParcel (parcel, ParcelableWriteFlags.None);
			// Writing leaves the position at the end, so it goes back to 0 before reading.
			parcel.SetDataPosition (0);
			var back = Assert.IsType<AspectRatio> (AspectRatio.Creator!.CreateFromParcel (parcel));
			Assert.Equal (("16:9", 16f, 9f), (back.AspectRatioTitle, back.AspectRatioX, back.AspectRatioY));
		}

		[Fact]
		public void SelectedStateListDrawableIsTintedOnlyWhenSelected ()
		{
			const int selection = unchecked ((int) 0xFFFF8800);
			var icon = new Android.Graphics.Drawables.ColorDrawable (unchecked ((int) 0xFF000000));
			var drawable = new SelectedStateListDrawable (icon, selection);
			drawable.SetState (new [] { Android.Resource.Attribute.StateSelected });
			var tint = Assert.IsType<PorterDuffColorFilter> (drawable.ColorFilter);
			Assert.Equal ((selection, PorterDuff.Mode.SrcAtop), (tint.Color, tint.Mode));
			Assert.Same (icon, drawable.Current);
			// An empty state means not selected, which removes the filter.
			drawable.SetState (new int [0]);
			Assert.Null (drawable.ColorFilter);
		}
	}
}
