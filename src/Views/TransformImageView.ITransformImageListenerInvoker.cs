/*
 * Lets managed code call a Java object that implements the listener interface, and routes Java
 * calls on a managed implementation to its C# methods. Wrapping first checks the handle's type,
 * then keeps a global reference to the object's runtime class. Each outgoing call looks up its JNI
 * method ID on that class on first use and caches it. The static n_ callbacks are reached through
 * the handler names in the interface's Register attributes; each resolves the managed object for
 * the Java this and forwards the arguments.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Pellavex.UCropLib.Views {
	partial class TransformImageView {

		[global::Android.Runtime.Register ("com/pellavex/ucrop/view/TransformImageView$TransformImageListener", DoNotGenerateAcw=true)]
		internal class ITransformImageListenerInvoker : global::Java.Lang.Object, ITransformImageListener
		{
			/// <summary>
			/// Describes the Java interface type; java_class_ref reads its class handle for the
			/// type check in Validate.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/view/TransformImageView$TransformImageListener", typeof (ITransformImageListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the wrapped object's own class, taken in the constructor, not the interface
			/// class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static ITransformImageListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ITransformImageListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle, so an object that does not
			/// implement the interface throws InvalidCastException instead of being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.pellavex.ucrop.view.TransformImageView.TransformImageListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference; zeroing it makes a second Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The local class reference from GetObjectClass is promoted to a global one, which
			/// stays valid across calls and threads, and then released.
			/// </summary>
			public ITransformImageListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onLoadComplete;
			/// <summary>
			/// Creates the callback delegate once and keeps it in a static field, so later lookups
			/// share it and it stays alive while Java may call it.
			/// </summary>
			static Delegate GetOnLoadCompleteHandler ()
			{
				if (cb_onLoadComplete == null)
					cb_onLoadComplete = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnLoadComplete));
				return cb_onLoadComplete;
			}

			static void n_OnLoadComplete (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer: the handle is borrowed from the JNI call, so the wrapper must not
				// take or free it.
				var __this = global::Java.Lang.Object.GetObject<ITransformImageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnLoadComplete ();
			}

			IntPtr id_onLoadComplete;
			public void OnLoadComplete ()
			{
				// The method ID is looked up on the first call and reused; the cache is per
				// instance because class_ref is.
				if (id_onLoadComplete == IntPtr.Zero)
					id_onLoadComplete = JNIEnv.GetMethodID (class_ref, "onLoadComplete", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onLoadComplete);
			}

			static Delegate cb_onLoadFailure_Ljava_lang_Exception_;
			static Delegate GetOnLoadFailure_Ljava_lang_Exception_Handler ()
			{
				if (cb_onLoadFailure_Ljava_lang_Exception_ == null)
					cb_onLoadFailure_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnLoadFailure_Ljava_lang_Exception_));
				return cb_onLoadFailure_Ljava_lang_Exception_;
			}

			static void n_OnLoadFailure_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_exc)
			{
				var __this = global::Java.Lang.Object.GetObject<ITransformImageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A zero handle from Java gives a null exc.
				var exc = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_exc, JniHandleOwnership.DoNotTransfer);
				__this.OnLoadFailure (exc);
			}

			IntPtr id_onLoadFailure_Ljava_lang_Exception_;
			public unsafe void OnLoadFailure (global::Java.Lang.Exception exc)
			{
				if (id_onLoadFailure_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onLoadFailure_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onLoadFailure", "(Ljava/lang/Exception;)V");
				// One stack slot carries the argument; a null exception is passed as a zero
				// handle, which Java sees as null.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((exc == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) exc).Handle);
				JNIEnv.CallVoidMethod (Handle, id_onLoadFailure_Ljava_lang_Exception_, __args);
			}

			static Delegate cb_onRotate_F;
			static Delegate GetOnRotate_FHandler ()
			{
				if (cb_onRotate_F == null)
					cb_onRotate_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPF_V (n_OnRotate_F));
				return cb_onRotate_F;
			}

			static void n_OnRotate_F (IntPtr jnienv, IntPtr native__this, float currentAngle)
			{
				var __this = global::Java.Lang.Object.GetObject<ITransformImageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnRotate (currentAngle);
			}

			IntPtr id_onRotate_F;
			public unsafe void OnRotate (float currentAngle)
			{
				if (id_onRotate_F == IntPtr.Zero)
					id_onRotate_F = JNIEnv.GetMethodID (class_ref, "onRotate", "(F)V");
				// The float goes into the slot unchanged, matching the (F)V signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (currentAngle);
				JNIEnv.CallVoidMethod (Handle, id_onRotate_F, __args);
			}

			static Delegate cb_onScale_F;
			static Delegate GetOnScale_FHandler ()
			{
				if (cb_onScale_F == null)
					cb_onScale_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPF_V (n_OnScale_F));
				return cb_onScale_F;
			}

			static void n_OnScale_F (IntPtr jnienv, IntPtr native__this, float currentScale)
			{
				var __this = global::Java.Lang.Object.GetObject<ITransformImageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnScale (currentScale);
			}

			IntPtr id_onScale_F;
			public unsafe void OnScale (float currentScale)
			{
				if (id_onScale_F == IntPtr.Zero)
					id_onScale_F = JNIEnv.GetMethodID (class_ref, "onScale", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (currentScale);
				JNIEnv.CallVoidMethod (Handle, id_onScale_F, __args);
			}
		}

	}

}
