/*
 * Wraps a Java object that implements the bitmap crop callback interface, so managed code can call
 * its two methods, onBitmapCropped and onCropFailure, through JNI. It also routes calls that
 * arrive from Java to a managed implementation. The constructor first checks the handle's type,
 * then keeps a global reference to the object's runtime class, which ThresholdClass and later
 * method-ID lookups use. Method IDs are resolved once per instance on first call. The delegates
 * for the Java-to-managed direction are built once and cached in static fields, and Dispose
 * releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Pellavex.UCropLib.Callback;

[Register ("com/pellavex/ucrop/callback/BitmapCropCallback", DoNotGenerateAcw = true)]
internal class IBitmapCropCallbackInvoker : global::Java.Lang.Object, IBitmapCropCallback
{
	/// <summary>
	/// Member lookup table shared by all instances; java_class_ref gets the interface's class
	/// handle through it for the type check.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/callback/BitmapCropCallback", typeof (IBitmapCropCallbackInvoker));

	/// <summary>
	/// Global reference to the wrapped object's concrete class; it is IntPtr.Zero after disposal.
	/// </summary>
	IntPtr class_ref;

	static Delegate cb_onBitmapCropped_Landroid_net_Uri_IIII;
	IntPtr id_onBitmapCropped_Landroid_net_Uri_IIII;

	static Delegate cb_onCropFailure_Ljava_lang_Throwable_;
	IntPtr id_onCropFailure_Ljava_lang_Throwable_;

	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public override JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	public static IBitmapCropCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<IBitmapCropCallback> (handle, transfer);
	}

	static IntPtr Validate (IntPtr handle)
	{
		// Runs before the base constructor, so a handle of the wrong type throws
		// InvalidCastException before any wrapper is built.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				JNIEnv.GetClassNameFromInstance (handle), "com.pellavex.ucrop.callback.BitmapCropCallback"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// The global reference must be deleted explicitly; setting it to zero stops a second
		// Dispose call from deleting it twice.
		if (class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (class_ref);
		class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IBitmapCropCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference that is valid only for the current JNI frame,
		// so it is promoted to a global reference and the local copy is freed.
		IntPtr localClass = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (localClass);
		JNIEnv.DeleteLocalRef (localClass);
	}

	static Delegate GetOnBitmapCropped_Landroid_net_Uri_IIIIHandler ()
	{
		if (cb_onBitmapCropped_Landroid_net_Uri_IIII == null)
			cb_onBitmapCropped_Landroid_net_Uri_IIII = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLIIII_V (n_OnBitmapCropped_Landroid_net_Uri_IIII));
		return cb_onBitmapCropped_Landroid_net_Uri_IIII;
	}

	static void n_OnBitmapCropped_Landroid_net_Uri_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_resultUri, int offsetX, int offsetY, int imageWidth, int imageHeight)
	{
		// DoNotTransfer wraps the Java references without taking ownership, so they stay with the
		// caller.
		var callback = global::Java.Lang.Object.GetObject<IBitmapCropCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var resultUri = global::Java.Lang.Object.GetObject<Android.Net.Uri> (native_resultUri, JniHandleOwnership.DoNotTransfer);
		callback.OnBitmapCropped (resultUri, offsetX, offsetY, imageWidth, imageHeight);
	}

	public unsafe void OnBitmapCropped (Android.Net.Uri resultUri, int offsetX, int offsetY, int imageWidth, int imageHeight)
	{
		if (id_onBitmapCropped_Landroid_net_Uri_IIII == IntPtr.Zero)
			id_onBitmapCropped_Landroid_net_Uri_IIII = JNIEnv.GetMethodID (class_ref, "onBitmapCropped", "(Landroid/net/Uri;IIII)V");
		JValue* args = stackalloc JValue [5];
		// A null Uri is passed to Java as a null reference.
		args [0] = new JValue (resultUri == null ? IntPtr.Zero : resultUri.Handle);
		args [1] = new JValue (offsetX);
		args [2] = new JValue (offsetY);
		args [3] = new JValue (imageWidth);
		args [4] = new JValue (imageHeight);
		JNIEnv.CallVoidMethod (Handle, id_onBitmapCropped_Landroid_net_Uri_IIII, args);
	}

	static Delegate GetOnCropFailure_Ljava_lang_Throwable_Handler ()
	{
		if (cb_onCropFailure_Ljava_lang_Throwable_ == null)
			cb_onCropFailure_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnCropFailure_Ljava_lang_Throwable_));
		return cb_onCropFailure_Ljava_lang_Throwable_;
	}

	static void n_OnCropFailure_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_t)
	{
		var callback = global::Java.Lang.Object.GetObject<IBitmapCropCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var error = global::Java.Lang.Object.GetObject<Throwable> (native_t, JniHandleOwnership.DoNotTransfer);
		callback.OnCropFailure (error);
	}

	public unsafe void OnCropFailure (Throwable t)
	{
		if (id_onCropFailure_Ljava_lang_Throwable_ == IntPtr.Zero)
			id_onCropFailure_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onCropFailure", "(Ljava/lang/Throwable;)V");
		JValue* args = stackalloc JValue [1];
		args [0] = new JValue (t == null ? IntPtr.Zero : t.Handle);
		JNIEnv.CallVoidMethod (Handle, id_onCropFailure_Ljava_lang_Throwable_, args);
	}
}
