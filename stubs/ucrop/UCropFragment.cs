// Replacement of the bound Java library's com.pellavex.ucrop.UCropFragment: the crop screen as a fragment; its activity is the UCropFragmentCallback.
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace com.pellavex.ucrop {
	public interface UCropFragmentCallback {
		void loadingProgress (bool showLoader);
		void onCropFinish (UCropFragment.UCropResult result);
	}

	public class UCropFragment : AndroidX.Fragment.App.Fragment {
		UCropFragmentCallback? callback;
		UCropScreen? mScreen;

		public static UCropFragment newInstance (Bundle options) => new UCropFragment { Arguments = options };

		public override void OnAttach (Context context) => callback = context.JavaCast<UCropFragmentCallback> ();

		public override View? OnCreateView (LayoutInflater inflater, ViewGroup? container, Bundle? savedInstanceState)
		{
			mScreen = new UCropScreen (Context!, Arguments!, (resultCode, data) => callback!.onCropFinish (new UCropResult (resultCode, data)), showLoader => callback!.loadingProgress (showLoader));
			return mScreen.getView ();
		}

		public void cropAndSaveImage () => mScreen!.cropAndSaveImage ();

		public class UCropResult {
			public int mResultCode;
			public Intent mResultData;

			public UCropResult (int resultCode, Intent data)
			{
				mResultCode = resultCode;
				mResultData = data;
			}
		}
	}
}
