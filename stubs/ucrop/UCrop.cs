// Replacement of the bound Java library's com.pellavex.ucrop.UCrop: the builder of a crop request, its Options, and the result getters.
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.OS;
using com.pellavex.ucrop.model;

namespace com.pellavex.ucrop {
	public class UCrop {
		public const int REQUEST_CROP = 69;
		public const int RESULT_ERROR = 96;
		public const int MIN_SIZE = 10;

		const string EXTRA_PREFIX = "com.pellavex.ucrop";
		public const string EXTRA_INPUT_URI = EXTRA_PREFIX + ".InputUri";
		public const string EXTRA_OUTPUT_URI = EXTRA_PREFIX + ".OutputUri";
		public const string EXTRA_OUTPUT_CROP_ASPECT_RATIO = EXTRA_PREFIX + ".CropAspectRatio";
		public const string EXTRA_OUTPUT_IMAGE_WIDTH = EXTRA_PREFIX + ".ImageWidth";
		public const string EXTRA_OUTPUT_IMAGE_HEIGHT = EXTRA_PREFIX + ".ImageHeight";
		public const string EXTRA_OUTPUT_OFFSET_X = EXTRA_PREFIX + ".OffsetX";
		public const string EXTRA_OUTPUT_OFFSET_Y = EXTRA_PREFIX + ".OffsetY";
		public const string EXTRA_ERROR = EXTRA_PREFIX + ".Error";
		public const string EXTRA_ASPECT_RATIO_X = EXTRA_PREFIX + ".AspectRatioX";
		public const string EXTRA_ASPECT_RATIO_Y = EXTRA_PREFIX + ".AspectRatioY";
		public const string EXTRA_MAX_SIZE_X = EXTRA_PREFIX + ".MaxSizeX";
		public const string EXTRA_MAX_SIZE_Y = EXTRA_PREFIX + ".MaxSizeY";

		readonly Intent mCropIntent = new Intent ();
		readonly Bundle mCropOptionsBundle = new Bundle ();

		UCrop (Uri source, Uri destination)
		{
			mCropOptionsBundle.PutParcelable (EXTRA_INPUT_URI, source);
			mCropOptionsBundle.PutParcelable (EXTRA_OUTPUT_URI, destination);
		}

		public static UCrop of (Uri source, Uri destination) => new UCrop (source, destination);

		public UCrop withAspectRatio (float x, float y)
		{
			mCropOptionsBundle.PutFloat (EXTRA_ASPECT_RATIO_X, x);
			mCropOptionsBundle.PutFloat (EXTRA_ASPECT_RATIO_Y, y);
			return this;
		}

		// the crop takes the image's own ratio
		public UCrop useSourceImageAspectRatio () => withAspectRatio (0, 0);

		public UCrop withMaxResultSize (int width, int height)
		{
			mCropOptionsBundle.PutInt (EXTRA_MAX_SIZE_X, System.Math.Max (width, MIN_SIZE));
			mCropOptionsBundle.PutInt (EXTRA_MAX_SIZE_Y, System.Math.Max (height, MIN_SIZE));
			return this;
		}

		public UCrop withOptions (Options options)
		{
			mCropOptionsBundle.PutAll (options.getOptionBundle ());
			return this;
		}

		public void start (Activity activity) => start (activity, REQUEST_CROP);
		public void start (Activity activity, int requestCode) => activity.StartActivityForResult (getIntent (activity), requestCode);
		public void start (Context context, Android.App.Fragment fragment) => start (context, fragment, REQUEST_CROP);
		public void start (Context context, Android.App.Fragment fragment, int requestCode) => fragment.StartActivityForResult (getIntent (context), requestCode);
		public void start (Context context, AndroidX.Fragment.App.Fragment fragment) => start (context, fragment, REQUEST_CROP);
		public void start (Context context, AndroidX.Fragment.App.Fragment fragment, int requestCode) => fragment.StartActivityForResult (getIntent (context), requestCode);

		public Intent getIntent (Context context)
		{
			mCropIntent.SetClass (context, typeof (UCropActivity));
			mCropIntent.PutExtras (mCropOptionsBundle);
			return mCropIntent;
		}

		public UCropFragment getFragment () => UCropFragment.newInstance (mCropOptionsBundle);

		// the bundle's options on top of the builder's
		public UCropFragment getFragment (Bundle bundle)
		{
			mCropOptionsBundle.PutAll (bundle);
			return getFragment ();
		}

		public static Uri? getOutput (Intent intent) => intent.GetParcelableExtra<Uri> (EXTRA_OUTPUT_URI);
		public static int getOutputImageWidth (Intent intent) => intent.GetIntExtra (EXTRA_OUTPUT_IMAGE_WIDTH, -1);
		public static int getOutputImageHeight (Intent intent) => intent.GetIntExtra (EXTRA_OUTPUT_IMAGE_HEIGHT, -1);
		public static float getOutputCropAspectRatio (Intent intent) => intent.GetFloatExtra (EXTRA_OUTPUT_CROP_ASPECT_RATIO, 0f);
		public static Java.Lang.Throwable? getError (Intent result) => result.GetSerializableExtra (EXTRA_ERROR) as Java.Lang.Throwable;

		// The options of the crop screen, kept in a bundle under the EXTRA_ names.
		public class Options {
			public const string EXTRA_COMPRESSION_FORMAT_NAME = EXTRA_PREFIX + ".CompressionFormatName";
			public const string EXTRA_COMPRESSION_QUALITY = EXTRA_PREFIX + ".CompressionQuality";
			public const string EXTRA_ALLOWED_GESTURES = EXTRA_PREFIX + ".AllowedGestures";
			public const string EXTRA_MAX_BITMAP_SIZE = EXTRA_PREFIX + ".MaxBitmapSize";
			public const string EXTRA_MAX_SCALE_MULTIPLIER = EXTRA_PREFIX + ".MaxScaleMultiplier";
			public const string EXTRA_IMAGE_TO_CROP_BOUNDS_ANIM_DURATION = EXTRA_PREFIX + ".ImageToCropBoundsAnimDuration";
			public const string EXTRA_DIMMED_LAYER_COLOR = EXTRA_PREFIX + ".DimmedLayerColor";
			public const string EXTRA_CIRCLE_DIMMED_LAYER = EXTRA_PREFIX + ".CircleDimmedLayer";
			public const string EXTRA_SHOW_CROP_FRAME = EXTRA_PREFIX + ".ShowCropFrame";
			public const string EXTRA_CROP_FRAME_COLOR = EXTRA_PREFIX + ".CropFrameColor";
			public const string EXTRA_CROP_FRAME_STROKE_WIDTH = EXTRA_PREFIX + ".CropFrameStrokeWidth";
			public const string EXTRA_SHOW_CROP_GRID = EXTRA_PREFIX + ".ShowCropGrid";
			public const string EXTRA_CROP_GRID_ROW_COUNT = EXTRA_PREFIX + ".CropGridRowCount";
			public const string EXTRA_CROP_GRID_COLUMN_COUNT = EXTRA_PREFIX + ".CropGridColumnCount";
			public const string EXTRA_CROP_GRID_COLOR = EXTRA_PREFIX + ".CropGridColor";
			public const string EXTRA_CROP_GRID_STROKE_WIDTH = EXTRA_PREFIX + ".CropGridStrokeWidth";
			public const string EXTRA_TOOL_BAR_COLOR = EXTRA_PREFIX + ".ToolbarColor";
			public const string EXTRA_STATUS_BAR_COLOR = EXTRA_PREFIX + ".StatusBarColor";
			public const string EXTRA_UCROP_COLOR_WIDGET_ACTIVE = EXTRA_PREFIX + ".UcropColorWidgetActive";
			public const string EXTRA_UCROP_COLOR_CONTROLS_WIDGET_ACTIVE = EXTRA_PREFIX + ".UcropColorControlsWidgetActive";
			public const string EXTRA_UCROP_WIDGET_COLOR_TOOLBAR = EXTRA_PREFIX + ".UcropToolbarWidgetColor";
			public const string EXTRA_UCROP_TITLE_TEXT_TOOLBAR = EXTRA_PREFIX + ".UcropToolbarTitleText";
			public const string EXTRA_UCROP_WIDGET_CANCEL_DRAWABLE = EXTRA_PREFIX + ".UcropToolbarCancelDrawable";
			public const string EXTRA_UCROP_WIDGET_CROP_DRAWABLE = EXTRA_PREFIX + ".UcropToolbarCropDrawable";
			public const string EXTRA_UCROP_LOGO_COLOR = EXTRA_PREFIX + ".UcropLogoColor";
			public const string EXTRA_HIDE_BOTTOM_CONTROLS = EXTRA_PREFIX + ".HideBottomControls";
			public const string EXTRA_FREE_STYLE_CROP = EXTRA_PREFIX + ".FreeStyleCrop";
			public const string EXTRA_ASPECT_RATIO_SELECTED_BY_DEFAULT = EXTRA_PREFIX + ".AspectRatioSelectedByDefault";
			public const string EXTRA_ASPECT_RATIO_OPTIONS = EXTRA_PREFIX + ".AspectRatioOptions";
			public const string EXTRA_UCROP_ROOT_VIEW_BACKGROUND_COLOR = EXTRA_PREFIX + ".UcropRootViewBackgroundColor";

			readonly Bundle mOptionBundle = new Bundle ();

			public Bundle getOptionBundle () => mOptionBundle;

			public void setCompressionFormat (Bitmap.CompressFormat format) => mOptionBundle.PutString (EXTRA_COMPRESSION_FORMAT_NAME, format.Name ());
			public void setCompressionQuality (int compressQuality) => mOptionBundle.PutInt (EXTRA_COMPRESSION_QUALITY, compressQuality);
			public void setAllowedGestures (int tabScale, int tabRotate, int tabAspectRatio) => mOptionBundle.PutIntArray (EXTRA_ALLOWED_GESTURES, new [] { tabScale, tabRotate, tabAspectRatio });
			public void setMaxBitmapSize (int maxBitmapSize) => mOptionBundle.PutInt (EXTRA_MAX_BITMAP_SIZE, maxBitmapSize);
			public void setMaxScaleMultiplier (float maxScaleMultiplier) => mOptionBundle.PutFloat (EXTRA_MAX_SCALE_MULTIPLIER, maxScaleMultiplier);
			public void setImageToCropBoundsAnimDuration (int durationMillis) => mOptionBundle.PutInt (EXTRA_IMAGE_TO_CROP_BOUNDS_ANIM_DURATION, durationMillis);
			public void setDimmedLayerColor (int color) => mOptionBundle.PutInt (EXTRA_DIMMED_LAYER_COLOR, color);
			public void setCircleDimmedLayer (bool isCircle) => mOptionBundle.PutBoolean (EXTRA_CIRCLE_DIMMED_LAYER, isCircle);
			public void setShowCropFrame (bool show) => mOptionBundle.PutBoolean (EXTRA_SHOW_CROP_FRAME, show);
			public void setCropFrameColor (int color) => mOptionBundle.PutInt (EXTRA_CROP_FRAME_COLOR, color);
			public void setCropFrameStrokeWidth (int width) => mOptionBundle.PutInt (EXTRA_CROP_FRAME_STROKE_WIDTH, width);
			public void setShowCropGrid (bool show) => mOptionBundle.PutBoolean (EXTRA_SHOW_CROP_GRID, show);
			public void setCropGridRowCount (int count) => mOptionBundle.PutInt (EXTRA_CROP_GRID_ROW_COUNT, count);
			public void setCropGridColumnCount (int count) => mOptionBundle.PutInt (EXTRA_CROP_GRID_COLUMN_COUNT, count);
			public void setCropGridColor (int color) => mOptionBundle.PutInt (EXTRA_CROP_GRID_COLOR, color);
			public void setCropGridStrokeWidth (int width) => mOptionBundle.PutInt (EXTRA_CROP_GRID_STROKE_WIDTH, width);
			public void setToolbarColor (int color) => mOptionBundle.PutInt (EXTRA_TOOL_BAR_COLOR, color);
			public void setStatusBarColor (int color) => mOptionBundle.PutInt (EXTRA_STATUS_BAR_COLOR, color);
			public void setActiveWidgetColor (int color) => mOptionBundle.PutInt (EXTRA_UCROP_COLOR_WIDGET_ACTIVE, color);
			public void setActiveControlsWidgetColor (int color) => mOptionBundle.PutInt (EXTRA_UCROP_COLOR_CONTROLS_WIDGET_ACTIVE, color);
			public void setToolbarWidgetColor (int color) => mOptionBundle.PutInt (EXTRA_UCROP_WIDGET_COLOR_TOOLBAR, color);
			public void setToolbarTitle (string? text) => mOptionBundle.PutString (EXTRA_UCROP_TITLE_TEXT_TOOLBAR, text);
			public void setToolbarCancelDrawable (int drawable) => mOptionBundle.PutInt (EXTRA_UCROP_WIDGET_CANCEL_DRAWABLE, drawable);
			public void setToolbarCropDrawable (int drawable) => mOptionBundle.PutInt (EXTRA_UCROP_WIDGET_CROP_DRAWABLE, drawable);
			public void setLogoColor (int color) => mOptionBundle.PutInt (EXTRA_UCROP_LOGO_COLOR, color);
			public void setHideBottomControls (bool hide) => mOptionBundle.PutBoolean (EXTRA_HIDE_BOTTOM_CONTROLS, hide);
			public void setFreeStyleCropEnabled (bool enable) => mOptionBundle.PutBoolean (EXTRA_FREE_STYLE_CROP, enable);
			public void setRootViewBackgroundColor (int color) => mOptionBundle.PutInt (EXTRA_UCROP_ROOT_VIEW_BACKGROUND_COLOR, color);

			// the ratios to choose from, the one at selectedByDefault chosen
			public void setAspectRatioOptions (int selectedByDefault, params AspectRatio [] aspectRatio)
			{
				if (selectedByDefault < 0 || selectedByDefault >= aspectRatio.Length)
					throw new Java.Lang.IllegalArgumentException ($"selectedByDefault {selectedByDefault} is not an index of the {aspectRatio.Length} aspect ratio options");
				mOptionBundle.PutInt (EXTRA_ASPECT_RATIO_SELECTED_BY_DEFAULT, selectedByDefault);
				mOptionBundle.PutParcelableArrayList (EXTRA_ASPECT_RATIO_OPTIONS, new List<AspectRatio> (aspectRatio));
			}

			public void withAspectRatio (float x, float y)
			{
				mOptionBundle.PutFloat (EXTRA_ASPECT_RATIO_X, x);
				mOptionBundle.PutFloat (EXTRA_ASPECT_RATIO_Y, y);
			}

			public void useSourceImageAspectRatio () => withAspectRatio (0, 0);

			public void withMaxResultSize (int width, int height)
			{
				mOptionBundle.PutInt (EXTRA_MAX_SIZE_X, width);
				mOptionBundle.PutInt (EXTRA_MAX_SIZE_Y, height);
			}
		}
	}
}
