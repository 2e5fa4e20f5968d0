/*
 * Wraps a Java class so C# code can build it from a Stream, read an int orientation from it, and
 * call a static method that takes an ExifInterface, two ints and an output path. The constructor
 * turns the Stream into a Java InputStream and passes it to the Java constructor. Orientation and
 * CopyExif each forward one call through the shared _members table. n_GetOrientation is the way
 * back from Java, so a C# subclass can override Orientation.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Pellavex.UCropLib.Utils
{
	/// <java-name>
	///     com/pellavex/ucrop/util/ImageHeaderParser
	/// </java-name>
	[global::Android.Runtime.Register("com/pellavex/ucrop/util/ImageHeaderParser", DoNotGenerateAcw=true)]
	public class ImageHeaderParser : global::Java.Lang.Object
	{

		/// <summary>
		/// Mirrors the Java constant named in the attribute, so C# code can compare Orientation
		/// against it without a JNI call.
		/// </summary>
		[global::Android.Runtime.Register ("UNKNOWN_ORIENTATION")]
		public const int UnknownOrientation = (int) -1;
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		static Delegate cb_getOrientation;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ImageHeaderParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register(".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe ImageHeaderParser (global::System.IO.Stream @is)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Turns the Stream into a local JNI reference to a Java InputStream. The finally block
			// deletes that reference even if construction throws.
			IntPtr native__is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__is);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", GetType (), __args);
				// The peer takes over the new object's local reference. FinishCreateInstance then
				// completes construction with the same signature and arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);	
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__is);
			}

		}
		/// <summary>
		/// This method is named in the Register attribute on Orientation. It returns the JNI
		/// callback, creating and caching it on first use so later requests reuse one delegate.
		/// </summary>
		static Delegate GetGetOrientationHandler ()
		{
			if (cb_getOrientation == null)
				cb_getOrientation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32>) n_GetOrientation);
			return cb_getOrientation;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for the Java this without taking
		/// ownership of the reference, then returns its Orientation, which reaches a subclass
		/// override if one exists.
		/// </summary>
		static int n_GetOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Pellavex.UCropLib.Utils.ImageHeaderParser __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Utils.ImageHeaderParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Orientation;
		}
		public virtual unsafe int Orientation {
			[Register ("getOrientation", "()I", "GetGetOrientationHandler")]
			get {
				const string __id = "getOrientation.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <java-name>
		///     copyExif
		/// </java-name>
		[Register ("copyExif", "(Landroidx/exifinterface/media/ExifInterface;IILjava/lang/String;)V", "")]
		public static unsafe void CopyExif (global::AndroidX.ExifInterface.Media.ExifInterface originalExif, int width, int height, string imageOutputPath)
		{
			// Local reference for the path string. The finally block deletes it even when the Java
			// call throws.
			IntPtr native_imageOutputPath = JNIEnv.NewString (imageOutputPath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null ExifInterface is sent to Java as null (IntPtr.Zero).
				__args [0] = new JniArgumentValue (originalExif == null ? IntPtr.Zero : ((global::Java.Lang.Object) originalExif).Handle);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (native_imageOutputPath);
				_members.StaticMethods.InvokeVoidMethod ("copyExif.(Landroidx/exifinterface/media/ExifInterface;IILjava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_imageOutputPath);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/util/ImageHeaderParser", typeof (ImageHeaderParser));
	}
}
