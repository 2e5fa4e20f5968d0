/*
 * Hands the runtime a table of Java package names, each paired with a function that turns a Java
 * class name in that package into a managed Type. Each per-package function fills its own static
 * array of "javaName:managedName" strings the first time it is called and keeps it for later
 * calls. It then passes the array to Lookup, which asks TypeManager.LookupTypeMapping for the
 * managed name and loads it with Type.GetType. RegisterPackages has to run before any of these
 * lookups can be reached through TypeManager. Packages are matched exactly, so a class under
 * view/widget is only found in the widget table, never in the view table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Java.Interop {
	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			// The two arrays are parallel: the Nth package is served by the Nth converter, so a
			// new package must go into both arrays at the same position.
			TypeManager.RegisterPackages (
					new[]{
						"com/pellavex/ucrop/model",
						"com/pellavex/ucrop/task",
						"com/pellavex/ucrop",
						"com/pellavex/ucrop/util",
						"com/pellavex/ucrop/view",
						"com/pellavex/ucrop/view/widget"
					},
					new Converter<string, Type> [] {
						lookup_com_pellavex_ucrop_model_package,
						lookup_com_pellavex_ucrop_task_package,
						lookup_com_pellavex_ucrop_package,
						lookup_com_pellavex_ucrop_util_package,
						lookup_com_pellavex_ucrop_view_package,
						lookup_com_pellavex_ucrop_view_widget_package
					}
			);
		}

		/// <summary>
		/// Returns null in two cases: the class has no entry in the table, or Type.GetType cannot
		/// resolve the managed name it maps to.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null) {
				return null;
			}
			return Type.GetType (managedType);
		}

		static Type lookup_com_pellavex_ucrop_model_package (string klass)
		{
			// The table is built on first use and then reused. For example,
			// "com/pellavex/ucrop/model/ExifInfo" pairs with Pellavex.UCropLib.Model.ExifInfo.
			if (package_com_pellavex_ucrop_model_mappings == null) {
				package_com_pellavex_ucrop_model_mappings = new string[]{
					"com/pellavex/ucrop/model/AspectRatio:Pellavex.UCropLib.Model.AspectRatio",
					"com/pellavex/ucrop/model/CropParameters:Pellavex.UCropLib.Model.CropParameters",
					"com/pellavex/ucrop/model/ExifInfo:Pellavex.UCropLib.Model.ExifInfo",
					"com/pellavex/ucrop/model/ImageState:Pellavex.UCropLib.Model.ImageState",
				};
			}
			return Lookup (package_com_pellavex_ucrop_model_mappings, klass);
		}

		static string[] package_com_pellavex_ucrop_model_mappings;

		static Type lookup_com_pellavex_ucrop_task_package (string klass)
		{
			if (package_com_pellavex_ucrop_task_mappings == null) {
				package_com_pellavex_ucrop_task_mappings = new string[]{
					"com/pellavex/ucrop/task/BitmapCropTask:Pellavex.UCropLib.Tasks.BitmapCropTask",
					"com/pellavex/ucrop/task/BitmapLoadTask:Pellavex.UCropLib.Tasks.BitmapLoadTask",
					"com/pellavex/ucrop/task/BitmapLoadTask$BitmapWorkerResult:Pellavex.UCropLib.Tasks.BitmapLoadTask/BitmapWorkerResult",
				};
			}
			return Lookup (package_com_pellavex_ucrop_task_mappings, klass);
		}

		static string[] package_com_pellavex_ucrop_task_mappings;

		static Type lookup_com_pellavex_ucrop_package (string klass)
		{
			if (package_com_pellavex_ucrop_mappings == null) {
				// Only the top-level package's own classes are listed here; model, task, util and
				// view classes live in their own tables.
				package_com_pellavex_ucrop_mappings = new string[]{
					"com/pellavex/ucrop/UCrop:Pellavex.UCropLib.UCrop",
					"com/pellavex/ucrop/UCrop$Options:Pellavex.UCropLib.UCrop/Options",
					"com/pellavex/ucrop/UCropActivity:Pellavex.UCropLib.UCropActivity",
					"com/pellavex/ucrop/UCropFragment:Pellavex.UCropLib.UCropFragment",
					"com/pellavex/ucrop/UCropFragment$UCropResult:Pellavex.UCropLib.UCropFragment/UCropResult",
				};
			}
			return Lookup (package_com_pellavex_ucrop_mappings, klass);
		}

		static string[] package_com_pellavex_ucrop_mappings;

		static Type lookup_com_pellavex_ucrop_util_package (string klass)
		{
			if (package_com_pellavex_ucrop_util_mappings == null) {
				package_com_pellavex_ucrop_util_mappings = new string[]{
					"com/pellavex/ucrop/util/BitmapLoadUtils:Pellavex.UCropLib.Utils.BitmapLoadUtils",
					"com/pellavex/ucrop/util/CubicEasing:Pellavex.UCropLib.Utils.CubicEasing",
					"com/pellavex/ucrop/util/EglUtils:Pellavex.UCropLib.Utils.EglUtils",
					"com/pellavex/ucrop/util/FastBitmapDrawable:Pellavex.UCropLib.Utils.FastBitmapDrawable",
					"com/pellavex/ucrop/util/FileUtils:Pellavex.UCropLib.Utils.FileUtils",
					"com/pellavex/ucrop/util/ImageHeaderParser:Pellavex.UCropLib.Utils.ImageHeaderParser",
					"com/pellavex/ucrop/util/RectUtils:Pellavex.UCropLib.Utils.RectUtils",
					"com/pellavex/ucrop/util/RotationGestureDetector:Pellavex.UCropLib.Utils.RotationGestureDetector",
					"com/pellavex/ucrop/util/RotationGestureDetector$SimpleOnRotationGestureListener:Pellavex.UCropLib.Utils.RotationGestureDetector/SimpleOnRotationGestureListener",
					"com/pellavex/ucrop/util/SelectedStateListDrawable:Pellavex.UCropLib.Utils.SelectedStateListDrawable",
				};
			}
			return Lookup (package_com_pellavex_ucrop_util_mappings, klass);
		}

		static string[] package_com_pellavex_ucrop_util_mappings;

		static Type lookup_com_pellavex_ucrop_view_package (string klass)
		{
			if (package_com_pellavex_ucrop_view_mappings == null) {
				package_com_pellavex_ucrop_view_mappings = new string[]{
					"com/pellavex/ucrop/view/CropImageView:Pellavex.UCropLib.Views.CropImageView",
					"com/pellavex/ucrop/view/GestureCropImageView:Pellavex.UCropLib.Views.GestureCropImageView",
					"com/pellavex/ucrop/view/OverlayView:Pellavex.UCropLib.Views.OverlayView",
					"com/pellavex/ucrop/view/TransformImageView:Pellavex.UCropLib.Views.TransformImageView",
					"com/pellavex/ucrop/view/UCropView:Pellavex.UCropLib.Views.UCropView",
				};
			}
			return Lookup (package_com_pellavex_ucrop_view_mappings, klass);
		}

		static string[] package_com_pellavex_ucrop_view_mappings;

		static Type lookup_com_pellavex_ucrop_view_widget_package (string klass)
		{
			if (package_com_pellavex_ucrop_view_widget_mappings == null) {
				// Holds just the two widget classes, reached only through the
				// "com/pellavex/ucrop/view/widget" package entry.
				package_com_pellavex_ucrop_view_widget_mappings = new string[]{
					"com/pellavex/ucrop/view/widget/AspectRatioTextView:Pellavex.UCropLib.Views.Widgets.AspectRatioTextView",
					"com/pellavex/ucrop/view/widget/HorizontalProgressWheelView:Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView",
				};
			}
			return Lookup (package_com_pellavex_ucrop_view_widget_mappings, klass);
		}

		/// <summary>
		/// Null until the widget lookup first runs.
		/// </summary>
		static string[] package_com_pellavex_ucrop_view_widget_mappings;
	}
}
