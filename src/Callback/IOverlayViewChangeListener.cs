namespace Pellavex.UCropLib.Callback {

	using Android.Graphics;

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pellavex.ucrop.callback']/interface[@name='OverlayViewChangeListener']"
	[global::Android.Runtime.Register("com/pellavex/ucrop/callback/OverlayViewChangeListener", "", "Pellavex.UCropLib.Callback.IOverlayViewChangeListenerInvoker")]
	public interface IOverlayViewChangeListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.callback']/interface[@name='OverlayViewChangeListener']/method[@name='onCropRectUpdated' and count(parameter)=1 and parameter[1][@type='android.graphics.RectF']]"
		[global::Android.Runtime.Register("onCropRectUpdated", "(Landroid/graphics/RectF;)V", "GetOnCropRectUpdated_Landroid_graphics_RectF_Handler:Pellavex.UCropLib.Callback.IOverlayViewChangeListenerInvoker, Pellavex.uCrop.Native")]
		void OnCropRectUpdated(global::Android.Graphics.RectF? cropRect);
	}
}
