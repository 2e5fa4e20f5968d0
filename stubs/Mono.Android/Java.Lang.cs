// Stand-in for Mono.Android's java.lang and java.io peers: Object, Throwable and its exceptions, Void, InputStream.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		// The host's own classes, and managed classes that extend them, are their own Java object.
		public Object ()
		{
			Handle = JNIEnv.Register (this);
			JNIEnv.BindPeer (Handle, this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }
		public JniObjectReference PeerReference => new JniObjectReference (Handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			JNIEnv.BindPeer (value, this);
		}

		// the Java object that a binding peer stands for, when it is another object than this
		protected internal T? JavaSide<T> () where T : class => JNIEnv.JavaObjectOf (Handle) is T j && !ReferenceEquals (j, this) ? j : null;

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> JNIEnv.GetObject<T> (handle, transfer);

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> JNIEnv.GetObject<T> (handle, transfer);

		/// <summary>
		/// Disposing keeps Handle and the peer binding. In Mono.Android, disposing releases the JNI
		/// reference and sets Handle to IntPtr.Zero.
		/// </summary>
		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing) { }

		public override string? ToString ()
		{
			var target = JNIEnv.JavaObjectOf (Handle);
			return target == null || ReferenceEquals (target, this) ? base.ToString () : target.ToString ();
		}
	}

	[Register ("java/lang/Void", DoNotGenerateAcw = true)]
	public sealed class Void : Object {
		public Void (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		public Throwable (string? message = null, System.Exception? cause = null) : base (message, cause)
		{
			Handle = JNIEnv.Register (this);
			JNIEnv.BindPeer (Handle, this);
		}

		public Throwable (IntPtr handle, JniHandleOwnership transfer) : base ()
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
		public JniObjectReference PeerReference => new JniObjectReference (Handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		public void Dispose () { }
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		public Exception (string? message = null, System.Exception? cause = null) : base (message, cause) { }
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception {
		public RuntimeException (string? message = null, System.Exception? cause = null) : base (message, cause) { }
	}

	[Register ("java/lang/NullPointerException", DoNotGenerateAcw = true)]
	public class NullPointerException : RuntimeException {
		public NullPointerException (string? message = null) : base (message) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : RuntimeException {
		public IllegalArgumentException (string? message = null, System.Exception? cause = null) : base (message, cause) { }
	}
}

namespace Java.IO {
	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public class IOException : Java.Lang.Exception {
		public IOException (string? message = null, System.Exception? cause = null) : base (message, cause) { }
	}

	[Register ("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
	public class FileNotFoundException : IOException {
		public FileNotFoundException (string? message = null) : base (message) { }
	}

	// java.io.InputStream over a .NET stream (what InputStreamAdapter hands to Java).
	[Register ("java/io/InputStream", DoNotGenerateAcw = true)]
	public class InputStream : Java.Lang.Object {
		public InputStream (System.IO.Stream stream) { Stream = stream; }
		public System.IO.Stream Stream { get; }
		public int Read () => Stream.ReadByte ();
		public int Read (byte [] buffer, int offset, int count) => Stream.Read (buffer, offset, count) is var n && n == 0 ? -1 : n;
		public long Skip (long count) { long k = 0; while (k < count && Stream.ReadByte () >= 0) k++; return k; }
	}
}
