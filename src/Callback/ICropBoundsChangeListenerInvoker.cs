/*
 * Wraps a Java crop-bounds change listener so managed code can invoke its
 * onCropAspectRatioChanged(float) method through JNI, and so Java calls to it can reach a managed
 * listener. The constructor validates the handle and keeps a global reference to its class for
 * method lookups until Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Pellavex.UCropLib.Callback;

[Register ("com/pellavex/ucrop/callback/CropBoundsChangeListener", DoNotGenerateAcw = true)]
internal class ICropBoundsChangeListenerInvoker : global::Java.Lang.Object, ICropBoundsChangeListener
{
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/callback/CropBoundsChangeListener", typeof (ICropBoundsChangeListenerInvoker));

	IntPtr class_ref;

	static Delegate cb_onCropAspectRatioChanged_F;
	IntPtr id_onCropAspectRatioChanged_F;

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

	public static ICropBoundsChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<ICropBoundsChangeListener> (handle, transfer);
	}

	static IntPtr Validate (IntPtr handle)
	{
		// Runs before the base constructor; a handle that is not a listener instance throws
		// InvalidCastException.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				JNIEnv.GetClassNameFromInstance (handle), "com.pellavex.ucrop.callback.CropBoundsChangeListener"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		if (class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (class_ref);
		class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public ICropBoundsChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// The local class reference is promoted to a global reference so it outlives this JNI
		// frame, and the local one is then freed.
		IntPtr localClass = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (localClass);
		JNIEnv.DeleteLocalRef (localClass);
	}

	static Delegate GetOnCropAspectRatioChanged_FHandler ()
	{
		if (cb_onCropAspectRatioChanged_F == null)
			cb_onCropAspectRatioChanged_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPF_V (n_OnCropAspectRatioChanged_F));
		return cb_onCropAspectRatioChanged_F;
	}

	static void n_OnCropAspectRatioChanged_F (IntPtr jnienv, IntPtr native__this, float cropRatio)
	{
		// Finds the managed peer of the Java object without taking ownership of its reference,
		// then forwards the ratio to it.
		var listener = global::Java.Lang.Object.GetObject<ICropBoundsChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		listener.OnCropAspectRatioChanged (cropRatio);
	}

	public unsafe void OnCropAspectRatioChanged (float cropRatio)
	{
		// Resolved once per instance on the first call, then reused.
		if (id_onCropAspectRatioChanged_F == IntPtr.Zero)
			id_onCropAspectRatioChanged_F = JNIEnv.GetMethodID (class_ref, "onCropAspectRatioChanged", "(F)V");
		JValue* args = stackalloc JValue [1];
		// The ratio is a float passed by value, so no reference needs cleanup afterwards.
		args [0] = new JValue (cropRatio);
		JNIEnv.CallVoidMethod (Handle, id_onCropAspectRatioChanged_F, args);
	}
}
