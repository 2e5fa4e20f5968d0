/*
 * Wraps the Java bitmap-load task as a managed AsyncTask subclass, built from a context, input and
 * output Uris, a required width and height, and a load callback. Background work and
 * post-execution run in Java and are bridged the same way as the crop task: managed calls go out
 * through JNI, and Java calls on managed subclasses come back through the n_ handlers.
 * doInBackground yields a BitmapWorkerResult that onPostExecute receives. BitmapWorkerResult holds
 * either a bitmap with its ExifInfo or an exception, depending on which constructor built it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Pellavex.UCropLib.Tasks {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pellavex.ucrop.task']/class[@name='BitmapLoadTask']"
	[global::Android.Runtime.Register ("com/pellavex/ucrop/task/BitmapLoadTask", DoNotGenerateAcw=true)]
	public class BitmapLoadTask : global::Android.OS.AsyncTask {

		/// <summary>
		/// Untyped AsyncTask entry point; it casts each element to Java.Lang.Void and forwards to
		/// the typed overload.
		/// </summary>
		protected override global::Java.Lang.Object? DoInBackground (params global::Java.Lang.Object?[]? @params)
		{
			return DoInBackground (Array.ConvertAll<global::Java.Lang.Object?, global::Java.Lang.Void?> (@params!, p => (global::Java.Lang.Void?) p));
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Landroid/net/Uri;Landroid/net/Uri;IILcom/pellavex/ucrop/callback/BitmapLoadCallback;)V", "")]
		public unsafe BitmapLoadTask (global::Android.Content.Context? context, global::Android.Net.Uri? inputUri, global::Android.Net.Uri? outputUri, int requiredWidth, int requiredHeight, global::Pellavex.UCropLib.Callback.IBitmapLoadCallback? loadCallback)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When this instance already has a Java peer, no new Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/net/Uri;Landroid/net/Uri;IILcom/pellavex/ucrop/callback/BitmapLoadCallback;)V";

			// Six arguments in signature order. Null references go to Java as null, and the two
			// ints pass through unchanged with no range check here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((inputUri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inputUri).Handle);
			__args [2] = new JniArgumentValue ((outputUri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) outputUri).Handle);
			__args [3] = new JniArgumentValue (requiredWidth);
			__args [4] = new JniArgumentValue (requiredHeight);
			__args [5] = new JniArgumentValue ((loadCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loadCallback).Handle);
			// The runtime type is passed so a managed subclass gets its own Java class. SetHandle
			// adopts the new reference before FinishCreateInstance runs the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		static Delegate? cb_doInBackground_arrayLjava_lang_Void_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built once and cached; the runtime requests it through the name in
		/// DoInBackground's Register attribute.
		/// </summary>
		static Delegate GetDoInBackground_arrayLjava_lang_Void_Handler ()
		{
			if (cb_doInBackground_arrayLjava_lang_Void_ == null)
				cb_doInBackground_arrayLjava_lang_Void_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_DoInBackground_arrayLjava_lang_Void_);
			return cb_doInBackground_arrayLjava_lang_Void_;
		}

		/// <summary>
		/// Called from Java on a managed subclass. It finds the peer, wraps the array without
		/// owning it and runs the override. It then writes the elements back to the Java array and
		/// returns the result as a local handle.
		/// </summary>
		static IntPtr n_DoInBackground_arrayLjava_lang_Void_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<Pellavex.UCropLib.Tasks.BitmapLoadTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Void?[]? @params = (global::Java.Lang.Void?[]?) global::Android.Runtime.JNIEnv.GetArray (native__params, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Void));
			var __ret = JNIEnv.ToLocalJniHandle (__this.DoInBackground (@params));
			if (@params != null)
				JNIEnv.CopyArray (@params, native__params);
			return __ret;
		}

		[global::Android.Runtime.Register ("doInBackground", "([Ljava/lang/Void;)Lcom/pellavex/ucrop/task/BitmapLoadTask$BitmapWorkerResult;", "GetDoInBackground_arrayLjava_lang_Void_Handler")]
		protected virtual unsafe global::Java.Lang.Object? DoInBackground (params global::Java.Lang.Void?[]? @params)
		{
			// The Java return type is BitmapLoadTask$BitmapWorkerResult, surfaced here as
			// Java.Lang.Object, so a caller needing BitmapWorkerResult must cast it.
			const string __id = "doInBackground.([Ljava/lang/Void;)Lcom/pellavex/ucrop/task/BitmapLoadTask$BitmapWorkerResult;";
			IntPtr native__params = JNIEnv.NewArray (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__params);
				// On a managed subclass the call is made non-virtually, so base.DoInBackground
				// reaches Java instead of recursing.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// When params is non-null, Java's array contents are copied back and the local
				// reference is deleted, even if the call threw.
				if (@params != null) {
					JNIEnv.CopyArray (native__params, @params);
					JNIEnv.DeleteLocalRef (native__params);
				}
			}
		}

		static Delegate? cb_onPostExecute_Lcom_pellavex_ucrop_task_BitmapLoadTask_BitmapWorkerResult_;
#pragma warning disable 0169
		static Delegate GetOnPostExecute_Lcom_pellavex_ucrop_task_BitmapLoadTask_BitmapWorkerResult_Handler ()
		{
			if (cb_onPostExecute_Lcom_pellavex_ucrop_task_BitmapLoadTask_BitmapWorkerResult_ == null)
				cb_onPostExecute_Lcom_pellavex_ucrop_task_BitmapLoadTask_BitmapWorkerResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPostExecute_Lcom_pellavex_ucrop_task_BitmapLoadTask_BitmapWorkerResult_);
			return cb_onPostExecute_Lcom_pellavex_ucrop_task_BitmapLoadTask_BitmapWorkerResult_;
		}

		/// <summary>
		/// Wraps the Java result without owning its reference and hands it to the virtual
		/// OnPostExecute.
		/// </summary>
		static void n_OnPostExecute_Lcom_pellavex_ucrop_task_BitmapLoadTask_BitmapWorkerResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			var __this = global::Java.Lang.Object.GetObject<Pellavex.UCropLib.Tasks.BitmapLoadTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var result = global::Java.Lang.Object.GetObject<Pellavex.UCropLib.Tasks.BitmapLoadTask.BitmapWorkerResult> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.OnPostExecute (result!);
		}

		[global::Android.Runtime.Register ("onPostExecute", "(Lcom/pellavex/ucrop/task/BitmapLoadTask$BitmapWorkerResult;)V", "GetOnPostExecute_Lcom_pellavex_ucrop_task_BitmapLoadTask_BitmapWorkerResult_Handler")]
		protected virtual unsafe void OnPostExecute (global::Pellavex.UCropLib.Tasks.BitmapLoadTask.BitmapWorkerResult? result)
		{
			const string __id = "onPostExecute.(Lcom/pellavex/ucrop/task/BitmapLoadTask$BitmapWorkerResult;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the result's handle, or Java null when result is null.
			__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : result.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.pellavex.ucrop.task']/class[@name='BitmapLoadTask.BitmapWorkerResult']"
		[global::Android.Runtime.Register ("com/pellavex/ucrop/task/BitmapLoadTask$BitmapWorkerResult", DoNotGenerateAcw=true)]
		public class BitmapWorkerResult : global::Java.Lang.Object {

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pellavex.ucrop.task']/class[@name='BitmapLoadTask.BitmapWorkerResult']/constructor[@name='BitmapLoadTask.BitmapWorkerResult' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='com.pellavex.ucrop.model.ExifInfo']]"
			[global::Android.Runtime.Register (".ctor", "(Landroid/graphics/Bitmap;Lcom/pellavex/ucrop/model/ExifInfo;)V", "")]
			public unsafe BitmapWorkerResult (global::Android.Graphics.Bitmap? bitmapResult, global::Pellavex.UCropLib.Model.ExifInfo? exifInfo)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// For the bitmap-and-Exif constructor, no new Java object is made if a peer
				// already exists.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Landroid/graphics/Bitmap;Lcom/pellavex/ucrop/model/ExifInfo;)V";

				// Both arguments pass unchecked, and a null becomes Java null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((bitmapResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmapResult).Handle);
				__args [1] = new JniArgumentValue ((exifInfo == null) ? IntPtr.Zero : exifInfo.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}


			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pellavex.ucrop.task']/class[@name='BitmapLoadTask.BitmapWorkerResult']/constructor[@name='BitmapLoadTask.BitmapWorkerResult' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Exception;)V", "")]
			public unsafe BitmapWorkerResult (global::Java.Lang.Exception? bitmapWorkerException)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// For the exception constructor, creation is likewise skipped when a Java peer
				// already exists.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Ljava/lang/Exception;)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((bitmapWorkerException == null) ? IntPtr.Zero : bitmapWorkerException.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}
			/// <summary>
			/// The nested class has its own member table, so its constructors resolve against
			/// BitmapLoadTask$BitmapWorkerResult and not the outer task.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/task/BitmapLoadTask$BitmapWorkerResult", typeof (BitmapWorkerResult));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The threshold values let the runtime tell this wrapper's own Java class from a
			/// subclass when dispatching calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime uses this when wrapping an existing Java object, such as the result
			/// arriving in n_OnPostExecute; transfer sets who owns the reference.
			/// </summary>
			protected BitmapWorkerResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Member table for the outer task; every __id lookup in BitmapLoadTask resolves against
		/// this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/task/BitmapLoadTask", typeof (BitmapLoadTask));

		/// <summary>
		/// Handle of the Java class, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These report the Java class and managed type this wrapper binds, which lets the runtime
		/// detect subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor used by the runtime; transfer decides whether this instance owns
		/// the Java reference.
		/// </summary>
		protected BitmapLoadTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
