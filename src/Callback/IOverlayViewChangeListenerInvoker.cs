/*
 * Wraps a Java overlay view change listener so managed code can call its onCropRectUpdated(RectF)
 * method, and so Java calls to that method reach a managed listener. Construction validates the
 * handle's type and holds a global reference to its runtime class; this reference serves as
 * ThresholdClass and is used for method-ID lookup, and Dispose deletes it. The method ID is cached
 * per instance, and the Java-to-managed delegate once per type.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;

namespace Pellavex.UCropLib.Callback;

[Register ("com/pellavex/ucrop/callback/OverlayViewChangeListener", DoNotGenerateAcw = true)]
internal class IOverlayViewChangeListenerInvoker : global::Java.Lang.Object, IOverlayViewChangeListener
{
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/callback/OverlayViewChangeListener", typeof (IOverlayViewChangeListenerInvoker));

	/// <summary>
	/// Global class reference owned by this instance; it is IntPtr.Zero after Dispose.
	/// </summary>
	IntPtr class_ref;

	static Delegate cb_onCropRectUpdated_Landroid_graphics_RectF_;
	IntPtr id_onCropRectUpdated_Landroid_graphics_RectF_;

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

	public static IOverlayViewChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<IOverlayViewChangeListener> (handle, transfer);
	}

	static IntPtr Validate (IntPtr handle)
	{
		// Evaluated before the base constructor, so a handle that is not a listener throws
		// InvalidCastException and no wrapper is created.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				JNIEnv.GetClassNameFromInstance (handle), "com.pellavex.ucrop.callback.OverlayViewChangeListener"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		if (class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (class_ref);
		class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IOverlayViewChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a frame-local reference; it is made global so it can be reused
		// across calls, and the local one is deleted.
		IntPtr localClass = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (localClass);
		JNIEnv.DeleteLocalRef (localClass);
	}

	static Delegate GetOnCropRectUpdated_Landroid_graphics_RectF_Handler ()
	{
		if (cb_onCropRectUpdated_Landroid_graphics_RectF_ == null)
			cb_onCropRectUpdated_Landroid_graphics_RectF_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnCropRectUpdated_Landroid_graphics_RectF_));
		return cb_onCropRectUpdated_Landroid_graphics_RectF_;
	}

	static void n_OnCropRectUpdated_Landroid_graphics_RectF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cropRect)
	{
		var listener = global::Java.Lang.Object.GetObject<IOverlayViewChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The rectangle is wrapped without taking ownership, so the Java caller keeps its
		// reference.
		var cropRect = global::Java.Lang.Object.GetObject<RectF> (native_cropRect, JniHandleOwnership.DoNotTransfer);
		listener.OnCropRectUpdated (cropRect);
	}

	public unsafe void OnCropRectUpdated (RectF cropRect)
	{
		if (id_onCropRectUpdated_Landroid_graphics_RectF_ == IntPtr.Zero)
			id_onCropRectUpdated_Landroid_graphics_RectF_ = JNIEnv.GetMethodID (class_ref, "onCropRectUpdated", "(Landroid/graphics/RectF;)V");
		JValue* args = stackalloc JValue [1];
		// A null rectangle is passed to Java as a null reference.
		args [0] = new JValue (cropRect == null ? IntPtr.Zero : cropRect.Handle);
		JNIEnv.CallVoidMethod (Handle, id_onCropRectUpdated_Landroid_graphics_RectF_, args);
	}
}
