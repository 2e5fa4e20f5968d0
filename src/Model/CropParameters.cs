/*
 * Wraps a Java object that carries the settings for one crop result: maximum output width and
 * height, a bitmap compression format and quality, input and output path strings, and an ExifInfo.
 * All values are supplied once to the seven-argument Java constructor. Every property is read-only
 * and reads its value back from the Java object through the shared _members table. The n_
 * callbacks and their cached delegates let Java calls reach managed overrides of these getters,
 * converting managed results back into JNI values.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Pellavex.UCropLib.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pellavex.ucrop.model']/class[@name='CropParameters']"
	[global::Android.Runtime.Register ("com/pellavex/ucrop/model/CropParameters", DoNotGenerateAcw=true)]
	public class CropParameters : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for the Java class. The constructor and each getter resolve and cache their
		/// method IDs through it by name and JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/model/CropParameters", typeof (CropParameters));

		/// <summary>
		/// JNI class handle for the Java class, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type bound here; the
		/// base object compares them with an instance's real type when choosing how to dispatch
		/// calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; the transfer value decides what this wrapper does with
		/// the passed reference.
		/// </summary>
		protected CropParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pellavex.ucrop.model']/class[@name='CropParameters']/constructor[@name='CropParameters' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Bitmap.CompressFormat'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='com.pellavex.ucrop.model.ExifInfo']]"
		[Register (".ctor", "(IILandroid/graphics/Bitmap$CompressFormat;ILjava/lang/String;Ljava/lang/String;Lcom/pellavex/ucrop/model/ExifInfo;)V", "")]
		public unsafe CropParameters (int maxResultImageSizeX, int maxResultImageSizeY, global::Android.Graphics.Bitmap.CompressFormat? compressFormat, int compressQuality, string? imageInputPath, string? imageOutputPath, global::Pellavex.UCropLib.Model.ExifInfo? exifInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when a Java peer is bound before this constructor body runs;
			// skipping avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Both paths become JNI local references before the try block. A null path gives a
			// zero handle, which Java receives as null.
			IntPtr native_imageInputPath = JNIEnv.NewString (imageInputPath);
			IntPtr native_imageOutputPath = JNIEnv.NewString (imageOutputPath);
			try {
				// Slot order must match the JNI signature: width, height, format, quality, input
				// path, output path, ExifInfo. A mismatch would make Java read arguments with the
				// wrong types.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (maxResultImageSizeX);
				__args [1] = new JniArgumentValue (maxResultImageSizeY);
				// A null compressFormat is sent as a Java null.
				__args [2] = new JniArgumentValue (((object) compressFormat) == null ? IntPtr.Zero : ((global::Java.Lang.Object) compressFormat).Handle);
				__args [3] = new JniArgumentValue (compressQuality);
				__args [4] = new JniArgumentValue (native_imageInputPath);
				__args [5] = new JniArgumentValue (native_imageOutputPath);
				// A null exifInfo is sent as a Java null; otherwise the handle of its existing
				// Java peer is passed.
				__args [6] = new JniArgumentValue (((object) exifInfo) == null ? IntPtr.Zero : exifInfo.Handle);
				// GetType() lets a subclass get its own Java class. SetHandle binds the object
				// before FinishCreateInstance runs the Java constructor, so callbacks during
				// construction find this instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(IILandroid/graphics/Bitmap$CompressFormat;ILjava/lang/String;Ljava/lang/String;Lcom/pellavex/ucrop/model/ExifInfo;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IILandroid/graphics/Bitmap$CompressFormat;ILjava/lang/String;Ljava/lang/String;Lcom/pellavex/ucrop/model/ExifInfo;)V", this, __args);
			} finally {
				// Both string references are released even if construction throws. The strings
				// themselves stay alive on the Java side while Java holds them.
				JNIEnv.DeleteLocalRef (native_imageInputPath);
				JNIEnv.DeleteLocalRef (native_imageOutputPath);
			}
		}

		static Delegate? cb_getCompressFormat;
#pragma warning disable MA0099
		/// <summary>
		/// Created once on first request and kept static so the delegate stays reachable while Java
		/// can call it.
		/// </summary>
		static Delegate GetGetCompressFormatHandler ()
		{
			if (cb_getCompressFormat is null)
				cb_getCompressFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCompressFormat);
			return cb_getCompressFormat;
		}

		static IntPtr n_GetCompressFormat (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handle belongs to the Java caller.
			global::Pellavex.UCropLib.Model.CropParameters __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Model.CropParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh local reference to the format's Java peer for Java to take as the
			// return value, or zero if the override returned null.
			return JNIEnv.ToLocalJniHandle (__this.CompressFormat);
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.model']/class[@name='CropParameters']/method[@name='getCompressFormat' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Bitmap.CompressFormat? CompressFormat {
			[Register ("getCompressFormat", "()Landroid/graphics/Bitmap$CompressFormat;", "GetGetCompressFormatHandler")]
			get {
				const string __id = "getCompressFormat.()Landroid/graphics/Bitmap$CompressFormat;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned reference to the wrapper; a Java null gives
				// a managed null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.CompressFormat>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getCompressQuality;
#pragma warning disable MA0099
		static Delegate GetGetCompressQualityHandler ()
		{
			if (cb_getCompressQuality is null)
				cb_getCompressQuality = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCompressQuality);
			return cb_getCompressQuality;
		}

		static int n_GetCompressQuality (IntPtr jnienv, IntPtr native__this)
		{
			global::Pellavex.UCropLib.Model.CropParameters __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Model.CropParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int passes through with no conversion.
			return __this.CompressQuality;
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.model']/class[@name='CropParameters']/method[@name='getCompressQuality' and count(parameter)=0]"
		public virtual unsafe int CompressQuality {
			[Register ("getCompressQuality", "()I", "GetGetCompressQualityHandler")]
			get {
				const string __id = "getCompressQuality.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getExifInfo;
#pragma warning disable MA0099
		static Delegate GetGetExifInfoHandler ()
		{
			if (cb_getExifInfo is null)
				cb_getExifInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExifInfo);
			return cb_getExifInfo;
		}

		static IntPtr n_GetExifInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Pellavex.UCropLib.Model.CropParameters __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Model.CropParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same pattern as the format: a local reference to the ExifInfo peer, or zero for
			// null.
			return JNIEnv.ToLocalJniHandle (__this.ExifInfo);
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.model']/class[@name='CropParameters']/method[@name='getExifInfo' and count(parameter)=0]"
		public virtual unsafe global::Pellavex.UCropLib.Model.ExifInfo? ExifInfo {
			[Register ("getExifInfo", "()Lcom/pellavex/ucrop/model/ExifInfo;", "GetGetExifInfoHandler")]
			get {
				const string __id = "getExifInfo.()Lcom/pellavex/ucrop/model/ExifInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Looking up by handle can give back the managed wrapper already bound to that
				// Java object rather than a new one.
				return global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Model.ExifInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getImageInputPath;
#pragma warning disable MA0099
		static Delegate GetGetImageInputPathHandler ()
		{
			if (cb_getImageInputPath is null)
				cb_getImageInputPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageInputPath);
			return cb_getImageInputPath;
		}

		static IntPtr n_GetImageInputPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Pellavex.UCropLib.Model.CropParameters __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Model.CropParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString makes a local reference for Java; a null path becomes a Java null.
			return JNIEnv.NewString (__this.ImageInputPath);
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.model']/class[@name='CropParameters']/method[@name='getImageInputPath' and count(parameter)=0]"
		public virtual unsafe string? ImageInputPath {
			[Register ("getImageInputPath", "()Ljava/lang/String;", "GetGetImageInputPathHandler")]
			get {
				const string __id = "getImageInputPath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the string and frees the returned reference; a Java null gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getImageOutputPath;
#pragma warning disable MA0099
		static Delegate GetGetImageOutputPathHandler ()
		{
			if (cb_getImageOutputPath is null)
				cb_getImageOutputPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageOutputPath);
			return cb_getImageOutputPath;
		}

		static IntPtr n_GetImageOutputPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Pellavex.UCropLib.Model.CropParameters __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Model.CropParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ImageOutputPath);
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.model']/class[@name='CropParameters']/method[@name='getImageOutputPath' and count(parameter)=0]"
		public virtual unsafe string? ImageOutputPath {
			[Register ("getImageOutputPath", "()Ljava/lang/String;", "GetGetImageOutputPathHandler")]
			get {
				const string __id = "getImageOutputPath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same conversion as the input path.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getMaxResultImageSizeX;
#pragma warning disable MA0099
		static Delegate GetGetMaxResultImageSizeXHandler ()
		{
			if (cb_getMaxResultImageSizeX is null)
				cb_getMaxResultImageSizeX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxResultImageSizeX);
			return cb_getMaxResultImageSizeX;
		}

		static int n_GetMaxResultImageSizeX (IntPtr jnienv, IntPtr native__this)
		{
			global::Pellavex.UCropLib.Model.CropParameters __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Model.CropParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxResultImageSizeX;
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.model']/class[@name='CropParameters']/method[@name='getMaxResultImageSizeX' and count(parameter)=0]"
		public virtual unsafe int MaxResultImageSizeX {
			[Register ("getMaxResultImageSizeX", "()I", "GetGetMaxResultImageSizeXHandler")]
			get {
				const string __id = "getMaxResultImageSizeX.()I";
				// Read from the Java object on every access; nothing is stored on the managed
				// side.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getMaxResultImageSizeY;
#pragma warning disable MA0099
		static Delegate GetGetMaxResultImageSizeYHandler ()
		{
			if (cb_getMaxResultImageSizeY is null)
				cb_getMaxResultImageSizeY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxResultImageSizeY);
			return cb_getMaxResultImageSizeY;
		}

		static int n_GetMaxResultImageSizeY (IntPtr jnienv, IntPtr native__this)
		{
			global::Pellavex.UCropLib.Model.CropParameters __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Model.CropParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxResultImageSizeY;
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.model']/class[@name='CropParameters']/method[@name='getMaxResultImageSizeY' and count(parameter)=0]"
		public virtual unsafe int MaxResultImageSizeY {
			[Register ("getMaxResultImageSizeY", "()I", "GetGetMaxResultImageSizeYHandler")]
			get {
				const string __id = "getMaxResultImageSizeY.()I";
				// Same per-access read as the width.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

	}
}
