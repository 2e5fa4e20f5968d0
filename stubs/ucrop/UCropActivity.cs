// Replacement of the bound Java library's com.pellavex.ucrop.UCropActivity: the crop screen that UCrop.start opens; it returns the crop to its caller.
using Android.App;
using Android.OS;
using Android.Views;

namespace com.pellavex.ucrop {
	public class UCropActivity : AndroidX.AppCompat.App.AppCompatActivity {
		const int MENU_CROP = 1;

		UCropScreen? mScreen;

		protected override void OnCreate (Bundle? savedInstanceState)
		{
			mScreen = new UCropScreen (this, Intent!.Extras, (resultCode, data) => {
				SetResult ((Result) resultCode, data);
				Finish ();
			}, showLoader => { });
			SetContentView (mScreen.getView ());
		}

		public override bool OnCreateOptionsMenu (IMenu menu)
		{
			menu.Add (0, MENU_CROP, 0, "Crop");
			return true;
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			if (item.ItemId != MENU_CROP)
				return false;
			mScreen!.cropAndSaveImage ();
			return true;
		}
	}
}
