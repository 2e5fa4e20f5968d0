/*
 * Exposes four static Java geometry helpers to C#: three take a RectF or a float array and return
 * a float array, and one turns a float array into a RectF. Each method packs its argument into a
 * JniArgumentValue, calls the Java static method through _members by name and signature, and
 * converts the returned Java object back into a managed value. The methods that take a float[]
 * copy the Java array back into the caller's array afterwards, so any change Java makes to it
 * reaches the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Pellavex.UCropLib.Utils
{
	/// <java-name>
	///     com/pellavex/ucrop/util/RectUtils
	/// </java-name>
	[global::Android.Runtime.Register("com/pellavex/ucrop/util/RectUtils", DoNotGenerateAcw=true)]
	public class RectUtils : global::Java.Lang.Object
	{
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected RectUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe RectUtils ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when one is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);	
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <java-name>
		///     getCenterFromRect
		/// </java-name>
		[Register ("getCenterFromRect", "(Landroid/graphics/RectF;)[F", "")]
		public static unsafe float[] GetCenterFromRect (global::Android.Graphics.RectF r)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (r == null ? IntPtr.Zero : ((global::Java.Lang.Object) r).Handle);
			// The returned Java float[] is copied into a new managed float[], and TransferLocalRef
			// lets GetArray release the Java local reference afterwards. A null rect goes to Java
			// as null.
			return (float[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("getCenterFromRect.(Landroid/graphics/RectF;)[F", __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		}

		/// <java-name>
		///     getCornersFromRect
		/// </java-name>
		[Register ("getCornersFromRect", "(Landroid/graphics/RectF;)[F", "")]
		public static unsafe float[] GetCornersFromRect (global::Android.Graphics.RectF r)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (r == null ? IntPtr.Zero : ((global::Java.Lang.Object) r).Handle);
			// Same argument handling and array conversion as GetCenterFromRect, aimed at a
			// different Java method.
			return (float[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("getCornersFromRect.(Landroid/graphics/RectF;)[F", __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		}

		/// <java-name>
		///     getRectSidesFromCorners
		/// </java-name>
		[Register ("getRectSidesFromCorners", "([F)[F", "")]
		public static unsafe float[] GetRectSidesFromCorners (float[] corners)
		{
			// Copies the managed array into a new Java float[], held as a local reference for the
			// length of the call.
			IntPtr native_corners = JNIEnv.NewArray (corners);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_corners);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getRectSidesFromCorners.([F)[F", __args);
				return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
				// This runs after the call, even on an exception. It copies the Java array's
				// contents back into corners and frees the local reference. With a null argument
				// there is nothing to copy or free.
				if (corners != null) {
					JNIEnv.CopyArray (native_corners, corners);
					JNIEnv.DeleteLocalRef (native_corners);
				}
			}
		}

		/// <java-name>
		///     trapToRect
		/// </java-name>
		[Register ("trapToRect", "([F)Landroid/graphics/RectF;", "")]
		public static unsafe global::Android.Graphics.RectF TrapToRect (float[] array)
		{
			IntPtr native_array = JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_array);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("trapToRect.([F)Landroid/graphics/RectF;", __args);
				// Wraps the returned Java RectF as a managed RectF and takes over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (array != null) {
					JNIEnv.CopyArray (native_array, array);
					JNIEnv.DeleteLocalRef (native_array);
				}
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/util/RectUtils", typeof (RectUtils));
	}
}
