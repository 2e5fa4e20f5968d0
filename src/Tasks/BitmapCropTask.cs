/*
 * Wraps the Java crop task as a managed AsyncTask subclass. The constructor creates the Java
 * object from a bitmap, image state, crop parameters and callback, while CropCImg calls a static
 * Java method directly. DoInBackground and OnPostExecute work in both directions: managed calls go
 * to the Java implementation through JNI, and Java calls on a managed subclass come back through
 * the n_ handlers to its override. Every JNI lookup goes through the static _members table, keyed
 * by each __id string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Pellavex.UCropLib.Tasks {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pellavex.ucrop.task']/class[@name='BitmapCropTask']"
	[global::Android.Runtime.Register ("com/pellavex/ucrop/task/BitmapCropTask", DoNotGenerateAcw=true)]
	public class BitmapCropTask : global::Android.OS.AsyncTask {

		/// <summary>
		/// This is AsyncTask's untyped entry point. It casts each element to Java.Lang.Void and
		/// forwards to the typed overload, so both entry points reach the same Java doInBackground.
		/// </summary>
		protected override global::Java.Lang.Object? DoInBackground (params global::Java.Lang.Object?[]? @params)
		{
			return DoInBackground (Array.ConvertAll<global::Java.Lang.Object?, global::Java.Lang.Void?> (@params!, p => (global::Java.Lang.Void?) p));
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/graphics/Bitmap;Lcom/pellavex/ucrop/model/ImageState;Lcom/pellavex/ucrop/model/CropParameters;Lcom/pellavex/ucrop/callback/BitmapCropCallback;)V", "")]
		public unsafe BitmapCropTask (global::Android.Graphics.Bitmap? viewBitmap, global::Pellavex.UCropLib.Model.ImageState? imageState, global::Pellavex.UCropLib.Model.CropParameters? cropParameters, global::Pellavex.UCropLib.Callback.IBitmapCropCallback? cropCallback)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When this instance already has a Java peer, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/graphics/Bitmap;Lcom/pellavex/ucrop/model/ImageState;Lcom/pellavex/ucrop/model/CropParameters;Lcom/pellavex/ucrop/callback/BitmapCropCallback;)V";

			// Null managed arguments become IntPtr.Zero, which Java sees as null. Argument order
			// must match the constructor signature in __id.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((viewBitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewBitmap).Handle);
			__args [1] = new JniArgumentValue ((imageState == null) ? IntPtr.Zero : imageState.Handle);
			__args [2] = new JniArgumentValue ((cropParameters == null) ? IntPtr.Zero : cropParameters.Handle);
			__args [3] = new JniArgumentValue ((cropCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cropCallback).Handle);
			// Passing the runtime type lets a managed subclass be created as its own Java class.
			// SetHandle then takes over the local reference, and FinishCreateInstance runs the
			// Java constructor with the same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.task']/class[@name='BitmapCropTask']/method[@name='cropCImg' and count(parameter)=12 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='float'] and parameter[8][@type='float'] and parameter[9][@type='int'] and parameter[10][@type='int'] and parameter[11][@type='int'] and parameter[12][@type='int']]"
		[global::Android.Runtime.Register ("cropCImg", "(Ljava/lang/String;Ljava/lang/String;IIIIFFIIII)Z", "")]
		public static unsafe bool CropCImg (string? inputPath, string? outputPath, int left, int top, int width, int height, float angle, float resizeScale, int format, int quality, int exifDegrees, int exifTranslation)
		{
			const string __id = "cropCImg.(Ljava/lang/String;Ljava/lang/String;IIIIFFIIII)Z";
			// Both strings become JNI local references, and the finally block deletes them even
			// when the Java call throws.
			IntPtr native_inputPath = JNIEnv.NewString (inputPath);
			IntPtr native_outputPath = JNIEnv.NewString (outputPath);
			try {
				// The twelve values are packed in the order of the Java signature: two strings,
				// four ints, two floats, then four ints.
				JniArgumentValue* __args = stackalloc JniArgumentValue [12];
				__args [0] = new JniArgumentValue (native_inputPath);
				__args [1] = new JniArgumentValue (native_outputPath);
				__args [2] = new JniArgumentValue (left);
				__args [3] = new JniArgumentValue (top);
				__args [4] = new JniArgumentValue (width);
				__args [5] = new JniArgumentValue (height);
				__args [6] = new JniArgumentValue (angle);
				__args [7] = new JniArgumentValue (resizeScale);
				__args [8] = new JniArgumentValue (format);
				__args [9] = new JniArgumentValue (quality);
				__args [10] = new JniArgumentValue (exifDegrees);
				__args [11] = new JniArgumentValue (exifTranslation);
				// Returns the Java method's boolean unchanged.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_inputPath);
				JNIEnv.DeleteLocalRef (native_outputPath);
			}
		}

		/// <summary>
		/// Cached delegate, built on first request by the getter named in DoInBackground's Register
		/// attribute; later requests reuse it.
		/// </summary>
		static Delegate? cb_doInBackground_arrayLjava_lang_Void_;
#pragma warning disable 0169
		static Delegate GetDoInBackground_arrayLjava_lang_Void_Handler ()
		{
			if (cb_doInBackground_arrayLjava_lang_Void_ == null)
				cb_doInBackground_arrayLjava_lang_Void_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_DoInBackground_arrayLjava_lang_Void_);
			return cb_doInBackground_arrayLjava_lang_Void_;
		}

		/// <summary>
		/// Entry point for Java calls. It looks up the managed peer without taking Java's
		/// references, wraps the Java array and runs the virtual DoInBackground. It then copies the
		/// elements back into the Java array and returns the result as a local handle.
		/// </summary>
		static IntPtr n_DoInBackground_arrayLjava_lang_Void_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<Pellavex.UCropLib.Tasks.BitmapCropTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Void?[]? @params = (global::Java.Lang.Void?[]?) global::Android.Runtime.JNIEnv.GetArray (native__params, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Void));
			var __ret = JNIEnv.ToLocalJniHandle (__this.DoInBackground (@params));
			if (@params != null)
				JNIEnv.CopyArray (@params, native__params);
			return __ret;
		}

		[global::Android.Runtime.Register ("doInBackground", "([Ljava/lang/Void;)Ljava/lang/Throwable;", "GetDoInBackground_arrayLjava_lang_Void_Handler")]
		protected virtual unsafe global::Java.Lang.Object? DoInBackground (params global::Java.Lang.Void?[]? @params)
		{
			// The Java method returns a Throwable, but the managed signature exposes it as
			// Java.Lang.Object.
			const string __id = "doInBackground.([Ljava/lang/Void;)Ljava/lang/Throwable;";
			IntPtr native__params = JNIEnv.NewArray (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__params);
				// On a managed subclass this call is made non-virtually, so an override that calls
				// base reaches Java's implementation instead of looping back to itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copying back lets the caller see any elements Java replaced; the local array
				// reference is then deleted.
				if (@params != null) {
					JNIEnv.CopyArray (native__params, @params);
					JNIEnv.DeleteLocalRef (native__params);
				}
			}
		}

		static Delegate? cb_onPostExecute_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetOnPostExecute_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onPostExecute_Ljava_lang_Throwable_ == null)
				cb_onPostExecute_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPostExecute_Ljava_lang_Throwable_);
			return cb_onPostExecute_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Wraps the Throwable without taking its reference, since Java still owns it, then calls
		/// the virtual OnPostExecute.
		/// </summary>
		static void n_OnPostExecute_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_t)
		{
			var __this = global::Java.Lang.Object.GetObject<Pellavex.UCropLib.Tasks.BitmapCropTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Throwable? t = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_t, JniHandleOwnership.DoNotTransfer);
			__this.OnPostExecute (t!);
		}

		[global::Android.Runtime.Register ("onPostExecute", "(Ljava/lang/Throwable;)V", "GetOnPostExecute_Ljava_lang_Throwable_Handler")]
		protected virtual unsafe void OnPostExecute (global::Java.Lang.Throwable? t)
		{
			const string __id = "onPostExecute.(Ljava/lang/Throwable;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((t == null) ? IntPtr.Zero : t.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper binds, so it can tell this class from a subclass when dispatching.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/task/BitmapCropTask", typeof (BitmapCropTask));

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer says whether this
		/// instance takes ownership of the reference.
		/// </summary>
		protected BitmapCropTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
