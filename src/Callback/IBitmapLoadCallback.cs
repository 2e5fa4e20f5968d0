using Android.Graphics;

using Pellavex.UCropLib;
using Pellavex.UCropLib.Model;

namespace Pellavex.UCropLib.Callback {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pellavex.ucrop.callback']/interface[@name='BitmapLoadCallback']"
	[global::Android.Runtime.Register("com/pellavex/ucrop/callback/BitmapLoadCallback", "", "Pellavex.UCropLib.Callback.IBitmapLoadCallbackInvoker")]
	public interface IBitmapLoadCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.callback']/interface[@name='BitmapLoadCallback']/method[@name='onBitmapLoaded' and count(parameter)=4 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='com.pellavex.ucrop.model.ExifInfo'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register("onBitmapLoaded", "(Landroid/graphics/Bitmap;Lcom/pellavex/ucrop/model/ExifInfo;Ljava/lang/String;Ljava/lang/String;)V", "GetOnBitmapLoaded_Landroid_graphics_Bitmap_Lcom_pellavex_ucrop_model_ExifInfo_Ljava_lang_String_Ljava_lang_String_Handler:Pellavex.UCropLib.Callback.IBitmapLoadCallbackInvoker, Pellavex.uCrop.Native")]
		void OnBitmapLoaded(global::Android.Graphics.Bitmap? bitmap, global::Pellavex.UCropLib.Model.ExifInfo? exifInfo, string? imageInputPath, string? imageOutputPath);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.callback']/interface[@name='BitmapLoadCallback']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[global::Android.Runtime.Register("onFailure", "(Ljava/lang/Exception;)V", "GetOnFailure_Ljava_lang_Exception_Handler:Pellavex.UCropLib.Callback.IBitmapLoadCallbackInvoker, Pellavex.uCrop.Native")]
		void OnFailure(global::Java.Lang.Exception? bitmapWorkerException);
	}
}
