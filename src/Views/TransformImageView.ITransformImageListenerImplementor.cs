/*
 * Turns Java listener calls into managed events: the view's event accessors create one instance
 * with the view as sender, pass it to the Java view as its listener, and add or remove delegates
 * on its four handler fields.
 */
using System;

using Android.Runtime;

namespace Pellavex.UCropLib.Views {
	partial class TransformImageView {

		[global::Android.Runtime.Register ("mono/com/pellavex/ucrop/view/TransformImageView_TransformImageListenerImplementor")]
		internal sealed class ITransformImageListenerImplementor : global::Java.Lang.Object, ITransformImageListener
		{
			public EventHandler OnLoadCompleteHandler;

			public EventHandler<Views.TransformImageView.LoadFailureEventArgs> OnLoadFailureHandler;

			public EventHandler<Views.TransformImageView.RotateEventArgs> OnRotateHandler;

			public EventHandler<Views.TransformImageView.ScaleEventArgs> OnScaleHandler;

			object sender;

			/// <summary>
			/// Allocates the Java peer and binds it to this instance before the Java constructor
			/// runs; the stored sender goes out with every raised event.
			/// </summary>
			public ITransformImageListenerImplementor (object sender) : base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pellavex/ucrop/view/TransformImageView_TransformImageListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public void OnLoadComplete ()
			{
				// Copying the field first means a handler removed between the null check and the
				// call cannot cause a null invocation.
				var __h = OnLoadCompleteHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			public void OnLoadFailure (global::Java.Lang.Exception exc)
			{
				var __h = OnLoadFailureHandler;
				if (__h != null)
					__h (sender, new Views.TransformImageView.LoadFailureEventArgs (exc));
			}

			public void OnRotate (float currentAngle)
			{
				var __h = OnRotateHandler;
				if (__h != null)
					__h (sender, new Views.TransformImageView.RotateEventArgs (currentAngle));
			}

			public void OnScale (float currentScale)
			{
				var __h = OnScaleHandler;
				if (__h != null)
					__h (sender, new Views.TransformImageView.ScaleEventArgs (currentScale));
			}

			/// <summary>
			/// The event removers use this to tell when the last handler is gone and the listener
			/// can be detached.
			/// </summary>
			internal static bool __IsEmpty (ITransformImageListenerImplementor value)
			{
				return value.OnLoadCompleteHandler == null && value.OnLoadFailureHandler == null && value.OnRotateHandler == null && value.OnScaleHandler == null;
			}
		}

	}

}
