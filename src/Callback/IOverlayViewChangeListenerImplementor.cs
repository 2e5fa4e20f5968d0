/*
 * Adapts a C# event handler to the Java overlay-change listener. The constructor creates a Java
 * peer and stores the sender, and each Java call to OnCropRectUpdated is turned into an
 * OverlayViewChangeEventArgs and raised on Handler.
 */
using System;
using Android.Runtime;

namespace Pellavex.UCropLib.Callback {
	[global::Android.Runtime.Register ("mono/com/pellavex/ucrop/callback/OverlayViewChangeListenerImplementor")]
	internal sealed class IOverlayViewChangeListenerImplementor : 
		global::Java.Lang.Object,
		global::Pellavex.UCropLib.Callback.IOverlayViewChangeListener {
		private object sender;

		public System.EventHandler<global::Pellavex.UCropLib.Callback.OverlayViewChangeEventArgs>? Handler;

		public IOverlayViewChangeListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pellavex/ucrop/callback/OverlayViewChangeListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{

			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		internal static bool __IsEmpty (IOverlayViewChangeListenerImplementor value)
		{
			return value.Handler == null;
		}

		public void OnCropRectUpdated (global::Android.Graphics.RectF? cropRect)
		{
			// Handler is copied to a local first, so a concurrent removal cannot null it between
			// the check and the call.
			var __h = this.Handler;
			if (__h != null)
				__h (sender, new global::Pellavex.UCropLib.Callback.OverlayViewChangeEventArgs (cropRect!));
		}
	}
}
