/*
 * Binds the Java ImageState class, which holds a crop rectangle, the current image rectangle, a
 * scale and an angle. The public constructor creates and initializes the Java object from those
 * four values. Each property getter calls the matching Java getter through the shared member table
 * and wraps the result. The static n_ methods and their cached delegates let Java calls to those
 * getters be answered from a managed ImageState, and the connector name in each Register attribute
 * points at the delegate factory.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;

namespace Pellavex.UCropLib.Model;

[Register ("com/pellavex/ucrop/model/ImageState", DoNotGenerateAcw = true)]
public class ImageState : global::Java.Lang.Object
{
	/// <summary>
	/// Member table for the whole type; class_ref and the property getters reach the Java class and
	/// its methods through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/model/ImageState", typeof (ImageState));

	static Delegate cb_getCropRect;
	static Delegate cb_getCurrentAngle;
	static Delegate cb_getCurrentImageRect;
	static Delegate cb_getCurrentScale;

	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public override JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference; transfer decides whether the wrapper takes ownership of
	/// it.
	/// </summary>
	protected ImageState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[Register (".ctor", "(Landroid/graphics/RectF;Landroid/graphics/RectF;FF)V", "")]
	public unsafe ImageState (RectF cropRect, RectF currentImageRect, float currentScale, float currentAngle)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string signature = "(Landroid/graphics/RectF;Landroid/graphics/RectF;FF)V";

		// If a handle is already attached, the Java object already exists and no second one is
		// created.
		if (Handle != IntPtr.Zero)
			return;

		JniArgumentValue* args = stackalloc JniArgumentValue [4];
		// Null rectangles are passed as null Java references; scale and angle are passed by value.
		args [0] = new JniArgumentValue (cropRect == null ? IntPtr.Zero : cropRect.Handle);
		args [1] = new JniArgumentValue (currentImageRect == null ? IntPtr.Zero : currentImageRect.Handle);
		args [2] = new JniArgumentValue (currentScale);
		args [3] = new JniArgumentValue (currentAngle);
		// Allocation and construction are split. StartCreateInstance returns a local reference
		// that SetHandle hands to this wrapper, and FinishCreateInstance then runs the Java
		// constructor with the same four arguments.
		JniObjectReference reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
		SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (signature, this, args);
	}

	static Delegate GetGetCropRectHandler ()
	{
		if (cb_getCropRect == null)
			cb_getCropRect = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCropRect));
		return cb_getCropRect;
	}

	static IntPtr n_GetCropRect (IntPtr jnienv, IntPtr native__this)
	{
		var state = global::Java.Lang.Object.GetObject<ImageState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Converts the managed property's RectF into a local JNI reference to return to Java.
		return JNIEnv.ToLocalJniHandle (state.CropRect);
	}

	public virtual unsafe RectF CropRect {
		[Register ("getCropRect", "()Landroid/graphics/RectF;", "GetGetCropRectHandler")]
		get {
			// The key string joins the Java method name and its signature with a dot; the null
			// argument list means the method takes no parameters.
			var reference = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCropRect.()Landroid/graphics/RectF;", this, null);
			// TransferLocalRef makes the returned wrapper own the local reference from the call.
			return global::Java.Lang.Object.GetObject<RectF> (reference.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate GetGetCurrentAngleHandler ()
	{
		if (cb_getCurrentAngle == null)
			cb_getCurrentAngle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetCurrentAngle));
		return cb_getCurrentAngle;
	}

	static float n_GetCurrentAngle (IntPtr jnienv, IntPtr native__this)
	{
		var state = global::Java.Lang.Object.GetObject<ImageState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return state.CurrentAngle;
	}

	public virtual unsafe float CurrentAngle {
		[Register ("getCurrentAngle", "()F", "GetGetCurrentAngleHandler")]
		get {
			// Returns the Java float result directly, so no reference cleanup follows.
			return _members.InstanceMethods.InvokeVirtualSingleMethod ("getCurrentAngle.()F", this, null);
		}
	}

	static Delegate GetGetCurrentImageRectHandler ()
	{
		if (cb_getCurrentImageRect == null)
			cb_getCurrentImageRect = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCurrentImageRect));
		return cb_getCurrentImageRect;
	}

	static IntPtr n_GetCurrentImageRect (IntPtr jnienv, IntPtr native__this)
	{
		var state = global::Java.Lang.Object.GetObject<ImageState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (state.CurrentImageRect);
	}

	public virtual unsafe RectF CurrentImageRect {
		[Register ("getCurrentImageRect", "()Landroid/graphics/RectF;", "GetGetCurrentImageRectHandler")]
		get {
			var reference = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCurrentImageRect.()Landroid/graphics/RectF;", this, null);
			return global::Java.Lang.Object.GetObject<RectF> (reference.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate GetGetCurrentScaleHandler ()
	{
		if (cb_getCurrentScale == null)
			cb_getCurrentScale = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetCurrentScale));
		return cb_getCurrentScale;
	}

	static float n_GetCurrentScale (IntPtr jnienv, IntPtr native__this)
	{
		var state = global::Java.Lang.Object.GetObject<ImageState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return state.CurrentScale;
	}

	public virtual unsafe float CurrentScale {
		[Register ("getCurrentScale", "()F", "GetGetCurrentScaleHandler")]
		get {
			return _members.InstanceMethods.InvokeVirtualSingleMethod ("getCurrentScale.()F", this, null);
		}
	}
}
