// Replacement of the bound Java library's com.pellavex.ucrop.view.widget.HorizontalProgressWheelView: a ruler wheel turned by horizontal drags.
using Android.Content;
using Android.Util;
using Android.Views;

namespace com.pellavex.ucrop.view.widget {
	/// <summary>
	/// Reports horizontal drags to its listener as scroll calls; unlike the library's view, this
	/// stub draws no ruler, and its constructors pass only the context to View and ignore the
	/// attribute set and styles.
	/// </summary>
	public class HorizontalProgressWheelView : View {
		ScrollingListener mScrollingListener;
		float mLastTouchedPosition, mTotalScrollDistance;
		bool mScrollStarted;
		int mMiddleLineColor;

		public HorizontalProgressWheelView (Context context) : base (context) { }
		public HorizontalProgressWheelView (Context context, IAttributeSet attrs) : base (context) { }
		public HorizontalProgressWheelView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context) { }
		public HorizontalProgressWheelView (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context) { }

		public void setScrollingListener (ScrollingListener scrollingListener) => mScrollingListener = scrollingListener;

		public void setMiddleLineColor (int middleLineColor)
		{
			mMiddleLineColor = middleLineColor;
			Invalidate ();
		}

		// dragging the ruler left brings larger values under the middle line: delta = how far it moved left
		public override bool OnTouchEvent (MotionEvent e)
		{
			switch (e.ActionMasked) {
			case MotionEventActions.Down:
				mLastTouchedPosition = e.GetX ();
				break;
			case MotionEventActions.Move:
				float delta = mLastTouchedPosition - e.GetX ();
				if (delta == 0)
					break;
				if (!mScrollStarted) {
					mScrollStarted = true;
					mScrollingListener?.onScrollStart ();
				}
				mTotalScrollDistance += delta;
				mLastTouchedPosition = e.GetX ();
				PostInvalidate ();
				mScrollingListener?.onScroll (delta, mTotalScrollDistance);
				break;
			case MotionEventActions.Up:
			case MotionEventActions.Cancel:
				if (mScrollStarted) {
					mScrollStarted = false;
					mScrollingListener?.onScrollEnd ();
				}
				break;
			}
			return true;
		}

		public interface ScrollingListener {
			void onScrollStart ();
			void onScroll (float delta, float totalDistance);
			void onScrollEnd ();
		}
	}
}
