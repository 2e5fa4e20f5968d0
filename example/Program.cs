// An app that uses the binding: runs the library's jobs on the values from its arguments (or its own) and prints the results.
using System;
using System.Globalization;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Pellavex.UCropLib.Model;
using Pellavex.UCropLib.Utils;

static class Program {
	static int Main (string [] args)
	{
		// rect left top right bottom, aspect ratio x y, turn in degrees
		float [] v = { 10, 20, 110, 70, 16, 9, 30 };
		for (int k = 0; k < args.Length && k < v.Length; k++)
			v [k] = float.Parse (args [k], CultureInfo.InvariantCulture);

		var rect = new RectF (v [0], v [1], v [2], v [3]);
		var corners = RectUtils.GetCornersFromRect (rect);
		Console.WriteLine ($"RectUtils: corners [{string.Join (", ", corners)}], centre [{string.Join (", ", RectUtils.GetCenterFromRect (rect))}], sides [{string.Join (", ", RectUtils.GetRectSidesFromCorners (corners))}], trap {RectUtils.TrapToRect (corners)}");

		var ratio = new AspectRatio ($"{v [4]}:{v [5]}", v [4], v [5]);
		var parcel = Parcel.Obtain ();
		ratio.WriteToParcel (parcel, ParcelableWriteFlags.None);
		parcel.SetDataPosition (0);
		var back = (AspectRatio) AspectRatio.Creator!.CreateFromParcel (parcel)!;
		Console.WriteLine ($"AspectRatio: {back.AspectRatioTitle} = {back.AspectRatioX} x {back.AspectRatioY} after a parcel");

		var detector = new RotationGestureDetector (new RotationListener ());
		double turn = v [6] * Math.PI / 180;
		detector.OnTouchEvent (MotionEvent.Obtain (0, MotionEventActions.Down, new [] { 0f }, new [] { 0f }));
		detector.OnTouchEvent (MotionEvent.Obtain (0, MotionEventActions.Pointer2Down, new [] { 0f, 100f }, new [] { 0f, 0f }));
		detector.OnTouchEvent (MotionEvent.Obtain (10, MotionEventActions.Move, new [] { 0f, (float) (100 * Math.Cos (turn)) }, new [] { 0f, (float) (100 * Math.Sin (turn)) }));

		const int selection = unchecked ((int) 0xFFFF8800);
		var drawable = new SelectedStateListDrawable (new Android.Graphics.Drawables.ColorDrawable (unchecked ((int) 0xFF000000)), selection);
		drawable.SetState (new [] { Android.Resource.Attribute.StateSelected });
		Console.WriteLine ($"SelectedStateListDrawable: selected tint #{((PorterDuffColorFilter) drawable.ColorFilter!).Color:X8}");
		drawable.SetState (new int [0]);
		Console.WriteLine ($"SelectedStateListDrawable: unselected tint {(drawable.ColorFilter == null ? "none" : "#" + ((PorterDuffColorFilter) drawable.ColorFilter).Color.ToString ("X8"))}");

		Views.Run (v [4], v [5], v [6]);
		return 0;
	}

	class RotationListener : RotationGestureDetector.SimpleOnRotationGestureListener {
		public override bool OnRotation (RotationGestureDetector rotationDetector)
		{
			Console.WriteLine ($"RotationGestureDetector: turned {rotationDetector.Angle:0.#} degrees");
			return true;
		}
	}
}
