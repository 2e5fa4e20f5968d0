/*
 * Lets managed code call a Java bitmap load callback object, and lets Java calls reach a managed
 * implementation, for two methods. onBitmapLoaded receives a Bitmap, an ExifInfo, and input and
 * output path strings; onFailure receives an exception. The constructor validates the handle's
 * type and keeps a global reference to its runtime class for method lookups, which Dispose frees.
 * Java method IDs are looked up lazily and cached per instance. The delegates for Java-to-managed
 * calls are created once per type and held in static fields.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using Pellavex.UCropLib.Model;

namespace Pellavex.UCropLib.Callback;

[Register ("com/pellavex/ucrop/callback/BitmapLoadCallback", DoNotGenerateAcw = true)]
internal class IBitmapLoadCallbackInvoker : global::Java.Lang.Object, IBitmapLoadCallback
{
	/// <summary>
	/// Member table shared by the whole type; java_class_ref reads the interface's class handle
	/// from it for Validate.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/callback/BitmapLoadCallback", typeof (IBitmapLoadCallbackInvoker));

	/// <summary>
	/// Global class reference returned by ThresholdClass and used for every GetMethodID call in
	/// this type.
	/// </summary>
	IntPtr class_ref;

	static Delegate cb_onBitmapLoaded_Landroid_graphics_Bitmap_Lcom_pellavex_ucrop_model_ExifInfo_Ljava_lang_String_Ljava_lang_String_;
	IntPtr id_onBitmapLoaded_Landroid_graphics_Bitmap_Lcom_pellavex_ucrop_model_ExifInfo_Ljava_lang_String_Ljava_lang_String_;

	static Delegate cb_onFailure_Ljava_lang_Exception_;
	IntPtr id_onFailure_Ljava_lang_Exception_;

	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public override JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	public static IBitmapLoadCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<IBitmapLoadCallback> (handle, transfer);
	}

	static IntPtr Validate (IntPtr handle)
	{
		// Checked before the base constructor runs, so an incompatible handle throws
		// InvalidCastException and never becomes a wrapper.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				JNIEnv.GetClassNameFromInstance (handle), "com.pellavex.ucrop.callback.BitmapLoadCallback"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		if (class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (class_ref);
		// Reset after deletion so that a repeated Dispose does not free the same global reference
		// again.
		class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IBitmapLoadCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// The class handle from GetObjectClass is local to this JNI frame. Promoting it to a
		// global reference lets later calls reuse it, and the local one is then released.
		IntPtr localClass = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (localClass);
		JNIEnv.DeleteLocalRef (localClass);
	}

	static Delegate GetOnBitmapLoaded_Landroid_graphics_Bitmap_Lcom_pellavex_ucrop_model_ExifInfo_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		// Created only on the first request; later requests return the same cached delegate.
		if (cb_onBitmapLoaded_Landroid_graphics_Bitmap_Lcom_pellavex_ucrop_model_ExifInfo_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_onBitmapLoaded_Landroid_graphics_Bitmap_Lcom_pellavex_ucrop_model_ExifInfo_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLLL_V (n_OnBitmapLoaded_Landroid_graphics_Bitmap_Lcom_pellavex_ucrop_model_ExifInfo_Ljava_lang_String_Ljava_lang_String_));
		return cb_onBitmapLoaded_Landroid_graphics_Bitmap_Lcom_pellavex_ucrop_model_ExifInfo_Ljava_lang_String_Ljava_lang_String_;
	}

	static void n_OnBitmapLoaded_Landroid_graphics_Bitmap_Lcom_pellavex_ucrop_model_ExifInfo_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, IntPtr native_exifInfo, IntPtr native_imageInputPath, IntPtr native_imageOutputPath)
	{
		var callback = global::Java.Lang.Object.GetObject<IBitmapLoadCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var bitmap = global::Java.Lang.Object.GetObject<Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
		var exifInfo = global::Java.Lang.Object.GetObject<ExifInfo> (native_exifInfo, JniHandleOwnership.DoNotTransfer);
		// The path arguments arrive as Java string references and are copied into managed strings
		// before the managed callback runs.
		string imageInputPath = JNIEnv.GetString (native_imageInputPath, JniHandleOwnership.DoNotTransfer);
		string imageOutputPath = JNIEnv.GetString (native_imageOutputPath, JniHandleOwnership.DoNotTransfer);
		callback.OnBitmapLoaded (bitmap, exifInfo, imageInputPath, imageOutputPath);
	}

	public unsafe void OnBitmapLoaded (Bitmap bitmap, ExifInfo exifInfo, string imageInputPath, string imageOutputPath)
	{
		if (id_onBitmapLoaded_Landroid_graphics_Bitmap_Lcom_pellavex_ucrop_model_ExifInfo_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
			id_onBitmapLoaded_Landroid_graphics_Bitmap_Lcom_pellavex_ucrop_model_ExifInfo_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onBitmapLoaded", "(Landroid/graphics/Bitmap;Lcom/pellavex/ucrop/model/ExifInfo;Ljava/lang/String;Ljava/lang/String;)V");
		// The managed path strings become new Java string local references, which are deleted once
		// the Java call returns.
		IntPtr nativeInputPath = JNIEnv.NewString (imageInputPath);
		IntPtr nativeOutputPath = JNIEnv.NewString (imageOutputPath);
		JValue* args = stackalloc JValue [4];
		// A null Bitmap or ExifInfo is sent to Java as a null reference.
		args [0] = new JValue (bitmap == null ? IntPtr.Zero : bitmap.Handle);
		args [1] = new JValue (exifInfo == null ? IntPtr.Zero : exifInfo.Handle);
		args [2] = new JValue (nativeInputPath);
		args [3] = new JValue (nativeOutputPath);
		JNIEnv.CallVoidMethod (Handle, id_onBitmapLoaded_Landroid_graphics_Bitmap_Lcom_pellavex_ucrop_model_ExifInfo_Ljava_lang_String_Ljava_lang_String_, args);
		JNIEnv.DeleteLocalRef (nativeInputPath);
		JNIEnv.DeleteLocalRef (nativeOutputPath);
	}

	static Delegate GetOnFailure_Ljava_lang_Exception_Handler ()
	{
		if (cb_onFailure_Ljava_lang_Exception_ == null)
			cb_onFailure_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnFailure_Ljava_lang_Exception_));
		return cb_onFailure_Ljava_lang_Exception_;
	}

	static void n_OnFailure_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmapWorkerException)
	{
		var callback = global::Java.Lang.Object.GetObject<IBitmapLoadCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The exception is wrapped without taking ownership of the caller's reference.
		var error = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_bitmapWorkerException, JniHandleOwnership.DoNotTransfer);
		callback.OnFailure (error);
	}

	public unsafe void OnFailure (global::Java.Lang.Exception bitmapWorkerException)
	{
		// The method ID is resolved against this object's class on the first failure report and
		// reused after that.
		if (id_onFailure_Ljava_lang_Exception_ == IntPtr.Zero)
			id_onFailure_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Ljava/lang/Exception;)V");
		JValue* args = stackalloc JValue [1];
		args [0] = new JValue (bitmapWorkerException == null ? IntPtr.Zero : bitmapWorkerException.Handle);
		JNIEnv.CallVoidMethod (Handle, id_onFailure_Ljava_lang_Exception_, args);
	}
}
