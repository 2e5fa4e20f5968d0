// Stand-in for Android's android.view and android.widget: View, ImageView, FrameLayout and MotionEvent. Nothing draws to a screen.
using System;
using Android.Content;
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

		// the view that a binding peer stands for
		T? Java<T> () where T : View => JNIEnv.JavaObjectOf (Handle) is T j && !ReferenceEquals (j, this) ? j : null;

		public void Layout (int l, int t, int r, int b)
		{
			if (Java<View> () is { } java) {
				java.Layout (l, t, r, b);
				return;
			}
			bool changed = l != Left || t != Top || r != Right || b != Bottom;
			Left = l; Top = t; Right = r; Bottom = b;
			OnLayout (changed, l, t, r, b);
		}

		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom) { }

		public virtual bool DispatchTouchEvent (MotionEvent? e)
		{
			if (Java<View> () is { } java)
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
		public int GetPointerId (int pointerIndex) => pointerIndex;
		public int FindPointerIndex (int pointerId) => pointerId < xs.Length ? pointerId : -1;
		public void Recycle () { }
	}

	[Flags]
	public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3, PointerDown = 5, PointerUp = 6, Pointer1Down = 5, Pointer2Down = 0x105, Pointer2Up = 0x106, Mask = 0xff }

	[Flags]
	public enum MetaKeyStates { None = 0 }
}

namespace Android.Widget {
	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public class ImageView : Android.Views.View {
		public ImageView (Context? context) : base (context) { }
		public ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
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
