namespace Pellavex.UCropLib.Callback {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pellavex.ucrop.callback']/interface[@name='CropBoundsChangeListener']"
	[global::Android.Runtime.Register("com/pellavex/ucrop/callback/CropBoundsChangeListener", "", "Pellavex.UCropLib.Callback.ICropBoundsChangeListenerInvoker")]
	public interface ICropBoundsChangeListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.callback']/interface[@name='CropBoundsChangeListener']/method[@name='onCropAspectRatioChanged' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register("onCropAspectRatioChanged", "(F)V", "GetOnCropAspectRatioChanged_FHandler:Pellavex.UCropLib.Callback.ICropBoundsChangeListenerInvoker, Pellavex.uCrop.Native")]
		void OnCropAspectRatioChanged(float cropRatio);
	}
}
