/*
 * Lets managed code call a Java object that implements the UCropFragmentCallback interface, and
 * lets Java call into managed implementations of it. The constructor checks that the handle really
 * implements the interface, then keeps a global reference to the object's own class. Each call
 * method looks up its Java method ID against that class the first time it runs and keeps it in an
 * instance field. The static n_ methods go the other way: they find the managed peer for the Java
 * `this` and forward the call to it. Dispose releases the class reference before the base object
 * is torn down.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Pellavex.UCropLib {
	[Register ("com/pellavex/ucrop/UCropFragmentCallback", DoNotGenerateAcw=true)]
	internal class IUCropFragmentCallbackInvoker : global::Java.Lang.Object, global::Pellavex.UCropLib.IUCropFragmentCallback {
		/// <summary>
		/// Member table keyed by the Java interface name; JniPeerMembers and ThresholdType both
		/// read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/UCropFragmentCallback", typeof (IUCropFragmentCallbackInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Returns the runtime class of the wrapped object, not the interface class that
			// java_class_ref resolves.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static IntPtr java_class_ref {
			// Used only by Validate, to test the handle against the interface itself.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public static global::Pellavex.UCropLib.IUCropFragmentCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.IUCropFragmentCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base-constructor argument, so a handle whose object does not
			// implement the interface throws InvalidCastException before any wrapper state is set
			// up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pellavex.ucrop.UCropFragmentCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing after the delete stops a repeated Dispose from deleting the same global
			// reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUCropFragmentCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, which is only valid for the current JNI
			// frame, so it is promoted to a global one and the local is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr class_ref;

		static Delegate cb_loadingProgress_Z;
#pragma warning disable 0169
		static Delegate GetLoadingProgress_ZHandler ()
		{
			// The delegate is made on first request and kept in a static field for every later
			// registration.
			if (cb_loadingProgress_Z == null)
				cb_loadingProgress_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_LoadingProgress_Z);
			return cb_loadingProgress_Z;
		}

		static void n_LoadingProgress_Z (IntPtr jnienv, IntPtr native__this, bool showLoader)
		{
			// The handle belongs to the incoming JNI call, so the peer is fetched without taking
			// ownership of it.
			global::Pellavex.UCropLib.IUCropFragmentCallback __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.IUCropFragmentCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadingProgress (showLoader);
		}
#pragma warning restore 0169

		IntPtr id_loadingProgress_Z;
		public unsafe void LoadingProgress (bool showLoader)
		{
			// Zero means the ID has not been fetched yet; "(Z)V" is a boolean argument returning
			// void.
			if (id_loadingProgress_Z == IntPtr.Zero)
				id_loadingProgress_Z = JNIEnv.GetMethodID (class_ref, "loadingProgress", "(Z)V");
			// One stack slot holds the single argument and is released when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (showLoader);
			JNIEnv.CallVoidMethod (Handle, id_loadingProgress_Z, __args);
		}

		static Delegate cb_onCropFinish_Lcom_pellavex_ucrop_UCropFragment_UCropResult_;
#pragma warning disable 0169
		static Delegate GetOnCropFinish_Lcom_pellavex_ucrop_UCropFragment_UCropResult_Handler ()
		{
			if (cb_onCropFinish_Lcom_pellavex_ucrop_UCropFragment_UCropResult_ == null)
				cb_onCropFinish_Lcom_pellavex_ucrop_UCropFragment_UCropResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCropFinish_Lcom_pellavex_ucrop_UCropFragment_UCropResult_);
			return cb_onCropFinish_Lcom_pellavex_ucrop_UCropFragment_UCropResult_;
		}

		static void n_OnCropFinish_Lcom_pellavex_ucrop_UCropFragment_UCropResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::Pellavex.UCropLib.IUCropFragmentCallback __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.IUCropFragmentCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Pellavex.UCropLib.UCropFragment.UCropResult result = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCropFragment.UCropResult> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.OnCropFinish (result);
		}
#pragma warning restore 0169

		IntPtr id_onCropFinish_Lcom_pellavex_ucrop_UCropFragment_UCropResult_;
		public unsafe void OnCropFinish (global::Pellavex.UCropLib.UCropFragment.UCropResult result)
		{
			if (id_onCropFinish_Lcom_pellavex_ucrop_UCropFragment_UCropResult_ == IntPtr.Zero)
				id_onCropFinish_Lcom_pellavex_ucrop_UCropFragment_UCropResult_ = JNIEnv.GetMethodID (class_ref, "onCropFinish", "(Lcom/pellavex/ucrop/UCropFragment$UCropResult;)V");
			JValue* __args = stackalloc JValue [1];
			// A null result is sent as a zero handle, so the Java side receives null.
			__args [0] = new JValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onCropFinish_Lcom_pellavex_ucrop_UCropFragment_UCropResult_, __args);
		}

	}
}
