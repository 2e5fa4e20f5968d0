/*
 * Adapts a managed EventHandler to the Java crop-bounds change listener interface. The constructor
 * creates the paired Java object, and each aspect-ratio change it reports is raised to Handler
 * with the stored sender and the ratio.
 */
using System;
using Android.Runtime;

namespace Pellavex.UCropLib.Callback;

[global::Android.Runtime.Register ("mono/com/pellavex/ucrop/callback/CropBoundsChangeListenerImplementor")]
internal sealed class ICropBoundsChangeListenerImplementor
	: global::Java.Lang.Object, global::Pellavex.UCropLib.Callback.ICropBoundsChangeListener
{
	object sender;

	public EventHandler<global::Pellavex.UCropLib.Callback.CropBoundsChangeEventArgs> Handler;

	public ICropBoundsChangeListenerImplementor (object sender)
		: base (JNIEnv.StartCreateInstance ("mono/com/pellavex/ucrop/callback/CropBoundsChangeListenerImplementor", "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef)
	{
		JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
		this.sender = sender;
	}

	public void OnCropAspectRatioChanged (float cropRatio)
	{
		// Copying Handler into a local first means the call cannot hit null if Handler is cleared
		// between the check and the call.
		var handler = Handler;
		if (handler != null)
			handler (sender, new global::Pellavex.UCropLib.Callback.CropBoundsChangeEventArgs (cropRatio));
	}

	internal static bool __IsEmpty (ICropBoundsChangeListenerImplementor value)
	{
		return value.Handler == null;
	}
}
