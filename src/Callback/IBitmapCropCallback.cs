namespace Pellavex.UCropLib.Callback {
	using Android.Net;
	using Java.Lang;

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pellavex.ucrop.callback']/interface[@name='BitmapCropCallback']"
	[global::Android.Runtime.Register("com/pellavex/ucrop/callback/BitmapCropCallback", "", "Pellavex.UCropLib.Callback.IBitmapCropCallbackInvoker")]
	public interface IBitmapCropCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.callback']/interface[@name='BitmapCropCallback']/method[@name='onBitmapCropped' and count(parameter)=5 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("onBitmapCropped", "(Landroid/net/Uri;IIII)V", "GetOnBitmapCropped_Landroid_net_Uri_IIIIHandler:Pellavex.UCropLib.Callback.IBitmapCropCallbackInvoker, Pellavex.uCrop.Native")]
		void OnBitmapCropped(global::Android.Net.Uri? resultUri, int offsetX, int offsetY, int imageWidth, int imageHeight);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.callback']/interface[@name='BitmapCropCallback']/method[@name='onCropFailure' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("onCropFailure", "(Ljava/lang/Throwable;)V", "GetOnCropFailure_Ljava_lang_Throwable_Handler:Pellavex.UCropLib.Callback.IBitmapCropCallbackInvoker, Pellavex.uCrop.Native")]
		void OnCropFailure(global::Java.Lang.Throwable? t);
	}
}
