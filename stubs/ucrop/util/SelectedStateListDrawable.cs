// Replacement of the bound Java library's com.pellavex.ucrop.util.SelectedStateListDrawable: a drawable tinted with the selection colour while selected.
using Android.Graphics;
using Android.Graphics.Drawables;

namespace com.pellavex.ucrop.util {
	public class SelectedStateListDrawable : StateListDrawable {
		readonly int mSelectionColor;

		public SelectedStateListDrawable (Drawable drawable, int selectionColor)
		{
			mSelectionColor = selectionColor;
			AddState (new [] { Android.Resource.Attribute.StateSelected }, drawable);
			AddState (new int [0], drawable);
		}

		protected override bool OnStateChange (int [] states)
		{
			bool isStateSelectedInArray = System.Array.IndexOf (states, Android.Resource.Attribute.StateSelected) >= 0;
			if (isStateSelectedInArray)
				SetColorFilter (mSelectionColor, PorterDuff.Mode.SrcAtop);
			else
				ClearColorFilter ();
			// Unlike the library, base.OnStateChange is not called and true is always returned.
			return true;
		}
	}
}
