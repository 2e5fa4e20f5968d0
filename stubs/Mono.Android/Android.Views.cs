// Stand-in for Android's android.view and android.widget: View, ImageView (+BitmapDrawable), FrameLayout, MotionEvent and the
// gesture detectors. Nothing draws to a screen.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object {
		public View (Context? context) { Context = context; }
		public View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context? Context { get; }
		public int Left { get; private set; }
		public int Top { get; private set; }
		public int Right { get; private set; }
		public int Bottom { get; private set; }
		public int Width => Right - Left;
		public int Height => Bottom - Top;

		public void Layout (int l, int t, int r, int b)
		{
			if (JavaSide<View> () is { } java) {
				java.Layout (l, t, r, b);
				return;
			}
			bool changed = l != Left || t != Top || r != Right || b != Bottom;
			Left = l; Top = t; Right = r; Bottom = b;
			OnLayout (changed, l, t, r, b);
		}

		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom) { }

		// a layout pass, run at once: the view keeps its bounds
		public void RequestLayout ()
		{
			if (JavaSide<View> () is { } java)
				java.RequestLayout ();
			else
				OnLayout (false, Left, Top, Right, Bottom);
		}

		public virtual bool DispatchTouchEvent (MotionEvent? e)
		{
			if (JavaSide<View> () is { } java)
				return java.DispatchTouchEvent (e);
			return OnTouchEvent (e!);
		}

		public virtual bool OnTouchEvent (MotionEvent e) => false;

		public void Invalidate () { }
		public void PostInvalidate () { }
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed class MotionEvent : Java.Lang.Object {
		public const int ActionMask = 0xff, ActionPointerIndexMask = 0xff00, ActionPointerIndexShift = 8;
		readonly float [] xs, ys;

		MotionEvent (MotionEventActions action, float [] xs, float [] ys, long time) { Action = action; this.xs = xs; this.ys = ys; EventTime = time; }

		/// <summary>
		/// The downTime and metaState arguments are not kept.
		/// </summary>
		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, MetaKeyStates metaState)
			=> new MotionEvent (action, new [] { x }, new [] { y }, eventTime);
		// an event of several pointers, at (xs[k], ys[k]) each
		public static MotionEvent Obtain (long eventTime, MotionEventActions action, float [] xs, float [] ys)
			=> new MotionEvent (action, (float []) xs.Clone (), (float []) ys.Clone (), eventTime);

		public MotionEventActions Action { get; }
		public MotionEventActions ActionMasked => (MotionEventActions) ((int) Action & ActionMask);
		public int ActionIndex => ((int) Action & ActionPointerIndexMask) >> ActionPointerIndexShift;
		public int PointerCount => xs.Length;
		public long EventTime { get; }
		public float GetX () => xs [0];
		public float GetY () => ys [0];
		public float GetX (int pointerIndex) => xs [pointerIndex];
		public float GetY (int pointerIndex) => ys [pointerIndex];
		/// <summary>
		/// A pointer's id always equals its index here. On Android, ids stay with a pointer across
		/// events and can differ from indexes.
		/// </summary>
		public int GetPointerId (int pointerIndex) => pointerIndex;
		public int FindPointerIndex (int pointerId) => pointerId < xs.Length ? pointerId : -1;
		public void Recycle () { }
	}

	[Flags]
	public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3, PointerDown = 5, PointerUp = 6, Pointer1Down = 5, Pointer2Down = 0x105, Pointer2Up = 0x106, Mask = 0xff }

	[Flags]
	public enum MetaKeyStates { None = 0 }

	// The average point of the pointers that stay down (a lifting pointer left out), and their span.
	static class Pointers {
		public static (float x, float y, float span) Focus (MotionEvent e)
		{
			int skip = e.ActionMasked == MotionEventActions.PointerUp || e.ActionMasked == MotionEventActions.Up ? e.ActionIndex : -1;
			int n = 0;
			float sx = 0, sy = 0;
			for (int k = 0; k < e.PointerCount; k++)
				if (k != skip) { sx += e.GetX (k); sy += e.GetY (k); n++; }
			if (n == 0)
				return (e.GetX (), e.GetY (), 0);
			float fx = sx / n, fy = sy / n, dx = 0, dy = 0;
			for (int k = 0; k < e.PointerCount; k++)
				if (k != skip) { dx += Math.Abs (e.GetX (k) - fx); dy += Math.Abs (e.GetY (k) - fy); }
			return (fx, fy, (float) Math.Sqrt (Math.Pow (2 * dx / n, 2) + Math.Pow (2 * dy / n, 2)));
		}
	}

	// Scrolls (the pointers' focus moving past the touch slop) and double taps.
	[Register ("android/view/GestureDetector", DoNotGenerateAcw = true)]
	public class GestureDetector : Java.Lang.Object {
		/// <summary>
		/// The slop is a fixed number of pixels. Android takes it from ViewConfiguration, scaled to
		/// the screen density.
		/// </summary>
		const float TouchSlop = 8;
		const long DoubleTapTimeout = 300;

		[Register ("android/view/GestureDetector$OnGestureListener", DoNotGenerateAcw = true)]
		public interface IOnGestureListener {
			/// <summary>
			/// Only OnScroll is defined. Android's listener also has OnDown, OnShowPress,
			/// OnSingleTapUp, OnLongPress and OnFling, and none of these are reported here.
			/// </summary>
			bool OnScroll (MotionEvent? e1, MotionEvent e2, float distanceX, float distanceY);
		}

		[Register ("android/view/GestureDetector$OnDoubleTapListener", DoNotGenerateAcw = true)]
		public interface IOnDoubleTapListener {
			bool OnDoubleTap (MotionEvent e);
		}

		[Register ("android/view/GestureDetector$SimpleOnGestureListener", DoNotGenerateAcw = true)]
		public class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener, IOnDoubleTapListener {
			public virtual bool OnScroll (MotionEvent? e1, MotionEvent e2, float distanceX, float distanceY) => false;
			public virtual bool OnDoubleTap (MotionEvent e) => false;
		}

		readonly IOnGestureListener listener;
		MotionEvent? down;
		float downX, downY, lastX, lastY, lastTapX, lastTapY;
		long? lastTapUp;
		// scrolling: the focus left the touch slop; tap: one pointer that has not, and no double tap's second
		bool scrolling, tap;

		public GestureDetector (Context? context, IOnGestureListener listener) { this.listener = listener; }

		public bool OnTouchEvent (MotionEvent e)
		{
			var (x, y, _) = Pointers.Focus (e);
			switch (e.ActionMasked) {
			case MotionEventActions.Down:
				bool doubleTap = e.EventTime - lastTapUp <= DoubleTapTimeout && Math.Abs (x - lastTapX) <= TouchSlop * 4 && Math.Abs (y - lastTapY) <= TouchSlop * 4;
				down = e;
				downX = lastX = x;
				downY = lastY = y;
				scrolling = false;
				tap = !doubleTap;
				lastTapUp = null;
				return doubleTap && listener is IOnDoubleTapListener d && d.OnDoubleTap (e);
			case MotionEventActions.PointerDown:
			case MotionEventActions.PointerUp:
				tap = false;
				downX = lastX = x;
				downY = lastY = y;
				return false;
			case MotionEventActions.Move:
				if (!scrolling && Math.Abs (x - downX) <= TouchSlop && Math.Abs (y - downY) <= TouchSlop)
					return false;
				scrolling = true;
				tap = false;
				float dx = lastX - x, dy = lastY - y;
				lastX = x;
				lastY = y;
				return listener.OnScroll (down, e, dx, dy);
			case MotionEventActions.Up:
				if (tap) {
					lastTapUp = e.EventTime;
					lastTapX = x;
					lastTapY = y;
				}
				return false;
			}
			return false;
		}
	}

	// Pinches: the ratio of the pointers' span to their span at the last event.
	[Register ("android/view/ScaleGestureDetector", DoNotGenerateAcw = true)]
	public class ScaleGestureDetector : Java.Lang.Object {
		[Register ("android/view/ScaleGestureDetector$OnScaleGestureListener", DoNotGenerateAcw = true)]
		public interface IOnScaleGestureListener {
			/// <summary>
			/// Only OnScale is defined. Android also calls OnScaleBegin and OnScaleEnd and exposes
			/// FocusX and FocusY.
			/// </summary>
			bool OnScale (ScaleGestureDetector detector);
		}

		[Register ("android/view/ScaleGestureDetector$SimpleOnScaleGestureListener", DoNotGenerateAcw = true)]
		public class SimpleOnScaleGestureListener : Java.Lang.Object, IOnScaleGestureListener {
			public virtual bool OnScale (ScaleGestureDetector detector) => false;
		}

		readonly IOnScaleGestureListener listener;
		float span;

		public ScaleGestureDetector (Context? context, IOnScaleGestureListener listener) { this.listener = listener; }

		public float ScaleFactor { get; private set; } = 1;

		public bool OnTouchEvent (MotionEvent e)
		{
			var (_, _, s) = Pointers.Focus (e);
			if (e.ActionMasked != MotionEventActions.Move || e.PointerCount < 2 || span <= 0) {
				span = s;
				return true;
			}
			ScaleFactor = s / span;
			if (listener.OnScale (this))
				span = s;
			return true;
		}
	}
}

namespace Android.Widget {
	// Shows its drawable under its image matrix (on no screen).
	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public class ImageView : Android.Views.View {
		public ImageView (Context? context) : base (context) { }
		public ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Drawable? Drawable { get; private set; }
		readonly Matrix imageMatrix = new Matrix ();
		public Matrix ImageMatrix { get => imageMatrix; set => imageMatrix.Set (value); }

		public virtual void SetImageBitmap (Bitmap? bm) => SetImageDrawable (bm == null ? null : new BitmapDrawable (bm));
		public virtual void SetImageDrawable (Drawable? drawable) { Drawable = drawable; RequestLayout (); }
	}

	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public class FrameLayout : Android.Views.View {
		public FrameLayout (Context? context) : base (context) { }
		public FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace AndroidX.AppCompat.Widget {
	[Register ("androidx/appcompat/widget/AppCompatImageView", DoNotGenerateAcw = true)]
	public class AppCompatImageView : Android.Widget.ImageView {
		public AppCompatImageView (Context? context) : base (context) { }
		public AppCompatImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Graphics.Drawables {
	[Register ("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
	public class BitmapDrawable : Drawable {
		public BitmapDrawable (Bitmap bitmap) { Bitmap = bitmap; }
		public Bitmap Bitmap { get; }
	}
}
