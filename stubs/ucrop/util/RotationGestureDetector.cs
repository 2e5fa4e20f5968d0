// Replacement of the bound Java library's com.pellavex.ucrop.util.RotationGestureDetector: the turn of the line through two pointers.
using System;
using Android.Views;

namespace com.pellavex.ucrop.util {
	public class RotationGestureDetector {
		const int INVALID_POINTER_ID = -1;

		readonly OnRotationGestureListener mListener;
		int mPointerId1 = INVALID_POINTER_ID, mPointerId2 = INVALID_POINTER_ID;
		float mLineAngle, mAngle;

		public RotationGestureDetector (OnRotationGestureListener listener) { mListener = listener; }

		// degrees that the line turned since the last event (clockwise on screen is positive, as Matrix.postRotate)
		public float getAngle () => mAngle;

		public bool onTouchEvent (MotionEvent e)
		{
			switch (e.ActionMasked) {
			case MotionEventActions.Down:
				mPointerId1 = e.GetPointerId (0);
				mPointerId2 = INVALID_POINTER_ID;
				break;
			case MotionEventActions.PointerDown:
				if (mPointerId1 != INVALID_POINTER_ID && mPointerId2 == INVALID_POINTER_ID) {
					mPointerId2 = e.GetPointerId (e.ActionIndex);
					mLineAngle = lineAngle (e);
				}
				break;
			case MotionEventActions.Move:
				if (mPointerId1 == INVALID_POINTER_ID || mPointerId2 == INVALID_POINTER_ID)
					break;
				float angle = lineAngle (e);
				mAngle = (float) Math.IEEERemainder (angle - mLineAngle, 360);
				mLineAngle = angle;
				mListener.onRotation (this);
				break;
			case MotionEventActions.PointerUp:
				int id = e.GetPointerId (e.ActionIndex);
				// Lifting either tracked finger ends the turn until the next first touch, unlike
				// the library's detector, which forgets only the second pointer, so a finger put
				// down again resumes turning.
				if (id == mPointerId1 || id == mPointerId2)
					mPointerId1 = mPointerId2 = INVALID_POINTER_ID;
				break;
			case MotionEventActions.Up:
			case MotionEventActions.Cancel:
				mPointerId1 = mPointerId2 = INVALID_POINTER_ID;
				break;
			}
			return true;
		}

		float lineAngle (MotionEvent e)
		{
			int i1 = e.FindPointerIndex (mPointerId1), i2 = e.FindPointerIndex (mPointerId2);
			return (float) (Math.Atan2 (e.GetY (i2) - e.GetY (i1), e.GetX (i2) - e.GetX (i1)) * 180 / Math.PI);
		}

		public interface OnRotationGestureListener {
			bool onRotation (RotationGestureDetector rotationDetector);
		}

		public class SimpleOnRotationGestureListener : OnRotationGestureListener {
			public virtual bool onRotation (RotationGestureDetector rotationDetector) => false;
		}
	}
}
