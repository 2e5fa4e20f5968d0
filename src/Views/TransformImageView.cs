/*
 * Exposes a Java image view subclass to managed code: its matrix operations, image loading, size
 * limit, protected fields and listener. Each member forwards to the Java method or field of the
 * same name through the shared _members table, packing arguments into stack-allocated slots and
 * sending null objects as zero handles. Java calls come back through static n_ callbacks, named by
 * the handlers in the Register attributes, so a managed subclass can override the virtual members
 * Java calls. The four events share one listener implementor: the first subscription creates it
 * and passes it to SetTransformImageListener, and it is detached with a null listener once no
 * handlers remain.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Pellavex.UCropLib.Views
{
	[global::Android.Runtime.Register ("com/pellavex/ucrop/view/TransformImageView", DoNotGenerateAcw=true)]
	public partial class TransformImageView : global::AndroidX.AppCompat.Widget.AppCompatImageView
	{
		/// <summary>
		/// Resolves field and method IDs from the name-and-signature strings used below and caches
		/// them; nearly every member here goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/view/TransformImageView", typeof (TransformImageView));

		/// <summary>
		/// Callback delegates, each built on first request by its Get...Handler method and kept for
		/// reuse.
		/// </summary>
		static Delegate cb_getCurrentAngle;
		static Delegate cb_getCurrentScale;
		static Delegate cb_getExifInfo;
		static Delegate cb_getImageInputPath;
		static Delegate cb_getImageOutputPath;
		static Delegate cb_getMaxBitmapSize;
		static Delegate cb_setMaxBitmapSize_I;
		static Delegate cb_getViewBitmap;
		static Delegate cb_getMatrixAngle_Landroid_graphics_Matrix_;
		static Delegate cb_getMatrixScale_Landroid_graphics_Matrix_;
		static Delegate cb_getMatrixValue_Landroid_graphics_Matrix_I;
		static Delegate cb_init;
		static Delegate cb_onImageLaidOut;
		static Delegate cb_postRotate_FFF;
		static Delegate cb_postScale_FFF;
		static Delegate cb_postTranslate_FF;
		static Delegate cb_printMatrix_Ljava_lang_String_Landroid_graphics_Matrix_;
		static Delegate cb_setImageUri_Landroid_net_Uri_Landroid_net_Uri_;
		static Delegate cb_setTransformImageListener_Lcom_pellavex_ucrop_view_TransformImageView_TransformImageListener_;

		/// <summary>
		/// Weak reference to the one listener implementor shared by all four events; EventHelper
		/// reads and updates it, so subscribing to any event reuses the same listener.
		/// </summary>
		WeakReference weak_implementor_SetTransformImageListener;

		/// <summary>
		/// Reads and writes the Java field directly by its name and JNI type code (Z is boolean),
		/// without calling any Java method.
		/// </summary>
		[Register ("mBitmapDecoded")]
		protected bool MBitmapDecoded {
			get {
				const string __id = "mBitmapDecoded.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "mBitmapDecoded.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("mBitmapLaidOut")]
		protected bool MBitmapLaidOut {
			get {
				const string __id = "mBitmapLaidOut.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "mBitmapLaidOut.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("mCurrentImageCenter")]
		protected global::System.Collections.Generic.IList<float> MCurrentImageCenter {
			get {
				const string __id = "mCurrentImageCenter.[F";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef makes the array wrapper own the local reference returned by
				// GetObjectValue, so it is not deleted here.
				return global::Android.Runtime.JavaArray<float>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mCurrentImageCenter.[F";
				// The Java array for value is a local reference owned here; the field keeps its
				// own reference, so the local one is deleted in finally even if SetValue throws.
				IntPtr native_value = global::Android.Runtime.JavaArray<float>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("mCurrentImageCorners")]
		protected global::System.Collections.Generic.IList<float> MCurrentImageCorners {
			get {
				const string __id = "mCurrentImageCorners.[F";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Same ownership rule as MCurrentImageCenter: the wrapper takes the local
				// reference.
				return global::Android.Runtime.JavaArray<float>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mCurrentImageCorners.[F";
				// Same build, set and delete order as MCurrentImageCenter's setter.
				IntPtr native_value = global::Android.Runtime.JavaArray<float>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("mCurrentImageMatrix")]
		protected global::Android.Graphics.Matrix MCurrentImageMatrix {
			get {
				const string __id = "mCurrentImageMatrix.Landroid/graphics/Matrix;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The Matrix wrapper takes ownership of the local reference from the field read.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mCurrentImageMatrix.Landroid/graphics/Matrix;";
				// ToLocalJniHandle gives a new local reference to value's Java object (zero for
				// null), released once the field is set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("mThisHeight")]
		protected int MThisHeight {
			get {
				const string __id = "mThisHeight.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "mThisHeight.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("mThisWidth")]
		protected int MThisWidth {
			get {
				const string __id = "mThisWidth.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "mThisWidth.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("mTransformImageListener")]
		protected ITransformImageListener MTransformImageListener {
			get {
				const string __id = "mTransformImageListener.Lcom/pellavex/ucrop/view/TransformImageView$TransformImageListener;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// A managed implementor comes back as itself; a listener that exists only in Java
				// is wrapped by ITransformImageListenerInvoker.
				return global::Java.Lang.Object.GetObject<ITransformImageListener> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mTransformImageListener.Lcom/pellavex/ucrop/view/TransformImageView$TransformImageListener;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Class handle of the Java view type, taken from _members rather than from any instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper corresponds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes ownership of the passed reference.
		/// </summary>
		protected TransformImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TransformImageView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			// A handle already set here means the Java object exists, for example when Java
			// constructed it and activated this peer, so nothing more is done.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// GetType() rather than TransformImageView lets a managed subclass create its own Java
			// class; SetHandle binds the handle before FinishCreateInstance runs the Java
			// constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Same two-step creation as the one-argument constructor, with the attribute set as a
		/// second argument; a null context or attrs becomes Java null.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe TransformImageView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe TransformImageView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// defStyle is passed through as a Java int after the two object arguments, matching
			// the signature string.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new JniArgumentValue (defStyle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// The first call builds the delegate that carries a Java getCurrentAngle() call to
		/// n_GetCurrentAngle; the static field keeps it for later calls.
		/// </summary>
		static Delegate GetGetCurrentAngleHandler ()
		{
			if (cb_getCurrentAngle == null)
				cb_getCurrentAngle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetCurrentAngle));
			return cb_getCurrentAngle;
		}

		/// <summary>
		/// Java reaches here only through the handler named in the Register attribute; reading the
		/// property lets a managed override supply the value.
		/// </summary>
		static float n_GetCurrentAngle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransformImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentAngle;
		}

		/// <summary>
		/// Virtual so a subclass can override it; without an override, the getter calls the Java
		/// method by its ID string.
		/// </summary>
		public virtual unsafe float CurrentAngle {
			[Register ("getCurrentAngle", "()F", "GetGetCurrentAngleHandler")]
			get {
				const string __id = "getCurrentAngle.()F";
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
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
			var __this = global::Java.Lang.Object.GetObject<TransformImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentScale;
		}

		public virtual unsafe float CurrentScale {
			[Register ("getCurrentScale", "()F", "GetGetCurrentScaleHandler")]
			get {
				const string __id = "getCurrentScale.()F";
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}

		static Delegate GetGetExifInfoHandler ()
		{
			if (cb_getExifInfo == null)
				cb_getExifInfo = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetExifInfo));
			return cb_getExifInfo;
		}

		static IntPtr n_GetExifInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransformImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference (zero for null), which Java receives
			// as the method result.
			return JNIEnv.ToLocalJniHandle (__this.ExifInfo);
		}

		public virtual unsafe global::Pellavex.UCropLib.Model.ExifInfo ExifInfo {
			[Register ("getExifInfo", "()Lcom/pellavex/ucrop/model/ExifInfo;", "GetGetExifInfoHandler")]
			get {
				const string __id = "getExifInfo.()Lcom/pellavex/ucrop/model/ExifInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, so no
				// separate delete is needed.
				return global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Model.ExifInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetImageInputPathHandler ()
		{
			if (cb_getImageInputPath == null)
				cb_getImageInputPath = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetImageInputPath));
			return cb_getImageInputPath;
		}

		static IntPtr n_GetImageInputPath (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransformImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed result into a Java string reference that Java receives
			// as the return value.
			return JNIEnv.NewString (__this.ImageInputPath);
		}

		public virtual unsafe string ImageInputPath {
			[Register ("getImageInputPath", "()Ljava/lang/String;", "GetGetImageInputPathHandler")]
			get {
				const string __id = "getImageInputPath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed one and, with TransferLocalRef,
				// frees the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetImageOutputPathHandler ()
		{
			if (cb_getImageOutputPath == null)
				cb_getImageOutputPath = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetImageOutputPath));
			return cb_getImageOutputPath;
		}

		static IntPtr n_GetImageOutputPath (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransformImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same string conversion as n_GetImageInputPath.
			return JNIEnv.NewString (__this.ImageOutputPath);
		}

		public virtual unsafe string ImageOutputPath {
			[Register ("getImageOutputPath", "()Ljava/lang/String;", "GetGetImageOutputPathHandler")]
			get {
				const string __id = "getImageOutputPath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same conversion and ownership as ImageInputPath.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetMaxBitmapSizeHandler ()
		{
			if (cb_getMaxBitmapSize == null)
				cb_getMaxBitmapSize = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetMaxBitmapSize));
			return cb_getMaxBitmapSize;
		}

		static int n_GetMaxBitmapSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransformImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxBitmapSize;
		}

		static Delegate GetSetMaxBitmapSize_IHandler ()
		{
			if (cb_setMaxBitmapSize_I == null)
				cb_setMaxBitmapSize_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetMaxBitmapSize_I));
			return cb_setMaxBitmapSize_I;
		}

		static void n_SetMaxBitmapSize_I (IntPtr jnienv, IntPtr native__this, int maxBitmapSize)
		{
			var __this = global::Java.Lang.Object.GetObject<TransformImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning the property here runs any managed override of the setter.
			__this.MaxBitmapSize = maxBitmapSize;
		}

		/// <summary>
		/// Get and set map to two Java methods, each with its own handler, so a subclass may
		/// override either one.
		/// </summary>
		public virtual unsafe int MaxBitmapSize {
			[Register ("getMaxBitmapSize", "()I", "GetGetMaxBitmapSizeHandler")]
			get {
				const string __id = "getMaxBitmapSize.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setMaxBitmapSize", "(I)V", "GetSetMaxBitmapSize_IHandler")]
			set {
				const string __id = "setMaxBitmapSize.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value is passed as a Java int; nothing on this side checks its range.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetViewBitmapHandler ()
		{
			if (cb_getViewBitmap == null)
				cb_getViewBitmap = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetViewBitmap));
			return cb_getViewBitmap;
		}

		static IntPtr n_GetViewBitmap (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransformImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ViewBitmap);
		}

		public virtual unsafe global::Android.Graphics.Bitmap ViewBitmap {
			[Register ("getViewBitmap", "()Landroid/graphics/Bitmap;", "GetGetViewBitmapHandler")]
			get {
				const string __id = "getViewBitmap.()Landroid/graphics/Bitmap;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned Bitmap may be null when Java returns null; the wrapper owns the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetMatrixAngle_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_getMatrixAngle_Landroid_graphics_Matrix_ == null)
				cb_getMatrixAngle_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_F (n_GetMatrixAngle_Landroid_graphics_Matrix_));
			return cb_getMatrixAngle_Landroid_graphics_Matrix_;
		}

		static float n_GetMatrixAngle_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_matrix)
		{
			// Both the view and the matrix argument are borrowed handles (DoNotTransfer); the
			// matrix wrapper does not own the Java reference.
			var __this = global::Java.Lang.Object.GetObject<TransformImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var matrix = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrix, JniHandleOwnership.DoNotTransfer);
			return __this.GetMatrixAngle (matrix);
		}

		/// <summary>
		/// The result is whatever the Java method computes from matrix; a null matrix is sent as a
		/// zero handle.
		/// </summary>
		[Register ("getMatrixAngle", "(Landroid/graphics/Matrix;)F", "GetGetMatrixAngle_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe float GetMatrixAngle (global::Android.Graphics.Matrix matrix)
		{
			const string __id = "getMatrixAngle.(Landroid/graphics/Matrix;)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((matrix == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matrix).Handle);
			return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
		}

		static Delegate GetGetMatrixScale_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_getMatrixScale_Landroid_graphics_Matrix_ == null)
				cb_getMatrixScale_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_F (n_GetMatrixScale_Landroid_graphics_Matrix_));
			return cb_getMatrixScale_Landroid_graphics_Matrix_;
		}

		static float n_GetMatrixScale_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_matrix)
		{
			var __this = global::Java.Lang.Object.GetObject<TransformImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var matrix = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrix, JniHandleOwnership.DoNotTransfer);
			return __this.GetMatrixScale (matrix);
		}

		/// <summary>
		/// Same argument handling as GetMatrixAngle, returning the Java float unchanged.
		/// </summary>
		[Register ("getMatrixScale", "(Landroid/graphics/Matrix;)F", "GetGetMatrixScale_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe float GetMatrixScale (global::Android.Graphics.Matrix matrix)
		{
			const string __id = "getMatrixScale.(Landroid/graphics/Matrix;)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((matrix == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matrix).Handle);
			return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
		}

		static Delegate GetGetMatrixValue_Landroid_graphics_Matrix_IHandler ()
		{
			if (cb_getMatrixValue_Landroid_graphics_Matrix_I == null)
				cb_getMatrixValue_Landroid_graphics_Matrix_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_F (n_GetMatrixValue_Landroid_graphics_Matrix_I));
			return cb_getMatrixValue_Landroid_graphics_Matrix_I;
		}

		static float n_GetMatrixValue_Landroid_graphics_Matrix_I (IntPtr jnienv, IntPtr native__this, IntPtr native_matrix, int valueIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<TransformImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var matrix = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrix, JniHandleOwnership.DoNotTransfer);
			return __this.GetMatrixValue (matrix, valueIndex);
		}

		/// <summary>
		/// valueIndex is passed as-is, with no check here.
		/// </summary>
		[Register ("getMatrixValue", "(Landroid/graphics/Matrix;I)F", "GetGetMatrixValue_Landroid_graphics_Matrix_IHandler")]
		protected virtual unsafe float GetMatrixValue (global::Android.Graphics.Matrix matrix, int valueIndex)
		{
			const string __id = "getMatrixValue.(Landroid/graphics/Matrix;I)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((matrix == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matrix).Handle);
			__args [1] = new JniArgumentValue (valueIndex);
			return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
		}

		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Init));
			return cb_init;
		}

		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransformImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}

		/// <summary>
		/// Protected virtual, so a subclass can extend it; when Java invokes init(), n_Init routes
		/// the call to any managed override.
		/// </summary>
		[Register ("init", "()V", "GetInitHandler")]
		protected virtual unsafe void Init ()
		{
			const string __id = "init.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetOnImageLaidOutHandler ()
		{
			if (cb_onImageLaidOut == null)
				cb_onImageLaidOut = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnImageLaidOut));
			return cb_onImageLaidOut;
		}

		static void n_OnImageLaidOut (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TransformImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnImageLaidOut ();
		}

		/// <summary>
		/// Same routing as Init: Java calls reach a managed override through n_OnImageLaidOut.
		/// </summary>
		[Register ("onImageLaidOut", "()V", "GetOnImageLaidOutHandler")]
		protected virtual unsafe void OnImageLaidOut ()
		{
			const string __id = "onImageLaidOut.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetPostRotate_FFFHandler ()
		{
			if (cb_postRotate_FFF == null)
				cb_postRotate_FFF = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPFFF_V (n_PostRotate_FFF));
			return cb_postRotate_FFF;
		}

		static void n_PostRotate_FFF (IntPtr jnienv, IntPtr native__this, float deltaAngle, float px, float py)
		{
			var __this = global::Java.Lang.Object.GetObject<TransformImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PostRotate (deltaAngle, px, py);
		}

		/// <summary>
		/// deltaAngle, px and py fill three slots in that order to match (FFF)V; a different order
		/// would swap angle and pivot on the Java side.
		/// </summary>
		[Register ("postRotate", "(FFF)V", "GetPostRotate_FFFHandler")]
		public virtual unsafe void PostRotate (float deltaAngle, float px, float py)
		{
			const string __id = "postRotate.(FFF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (deltaAngle);
			__args [1] = new JniArgumentValue (px);
			__args [2] = new JniArgumentValue (py);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetPostScale_FFFHandler ()
		{
			if (cb_postScale_FFF == null)
				cb_postScale_FFF = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPFFF_V (n_PostScale_FFF));
			return cb_postScale_FFF;
		}

		static void n_PostScale_FFF (IntPtr jnienv, IntPtr native__this, float deltaScale, float px, float py)
		{
			var __this = global::Java.Lang.Object.GetObject<TransformImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PostScale (deltaScale, px, py);
		}

		/// <summary>
		/// Same slot order as PostRotate, with deltaScale first.
		/// </summary>
		[Register ("postScale", "(FFF)V", "GetPostScale_FFFHandler")]
		public virtual unsafe void PostScale (float deltaScale, float px, float py)
		{
			const string __id = "postScale.(FFF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (deltaScale);
			__args [1] = new JniArgumentValue (px);
			__args [2] = new JniArgumentValue (py);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetPostTranslate_FFHandler ()
		{
			if (cb_postTranslate_FF == null)
				cb_postTranslate_FF = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPFF_V (n_PostTranslate_FF));
			return cb_postTranslate_FF;
		}

		static void n_PostTranslate_FF (IntPtr jnienv, IntPtr native__this, float deltaX, float deltaY)
		{
			var __this = global::Java.Lang.Object.GetObject<TransformImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PostTranslate (deltaX, deltaY);
		}

		/// <summary>
		/// Two float slots, deltaX then deltaY, matching (FF)V.
		/// </summary>
		[Register ("postTranslate", "(FF)V", "GetPostTranslate_FFHandler")]
		public virtual unsafe void PostTranslate (float deltaX, float deltaY)
		{
			const string __id = "postTranslate.(FF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (deltaX);
			__args [1] = new JniArgumentValue (deltaY);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetPrintMatrix_Ljava_lang_String_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_printMatrix_Ljava_lang_String_Landroid_graphics_Matrix_ == null)
				cb_printMatrix_Ljava_lang_String_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_PrintMatrix_Ljava_lang_String_Landroid_graphics_Matrix_));
			return cb_printMatrix_Ljava_lang_String_Landroid_graphics_Matrix_;
		}

		static void n_PrintMatrix_Ljava_lang_String_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logPrefix, IntPtr native_matrix)
		{
			var __this = global::Java.Lang.Object.GetObject<TransformImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The prefix string is borrowed and copied to a managed string before the override
			// runs.
			var logPrefix = JNIEnv.GetString (native_logPrefix, JniHandleOwnership.DoNotTransfer);
			var matrix = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrix, JniHandleOwnership.DoNotTransfer);
			__this.PrintMatrix (logPrefix, matrix);
		}

		[Register ("printMatrix", "(Ljava/lang/String;Landroid/graphics/Matrix;)V", "GetPrintMatrix_Ljava_lang_String_Landroid_graphics_Matrix_Handler")]
		protected virtual unsafe void PrintMatrix (string logPrefix, global::Android.Graphics.Matrix matrix)
		{
			const string __id = "printMatrix.(Ljava/lang/String;Landroid/graphics/Matrix;)V";
			// The Java string is a local reference owned here, so the finally block frees it even
			// if the Java call throws.
			IntPtr native_logPrefix = JNIEnv.NewString (logPrefix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_logPrefix);
				__args [1] = new JniArgumentValue ((matrix == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matrix).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_logPrefix);
			}
		}

		static Delegate GetSetImageUri_Landroid_net_Uri_Landroid_net_Uri_Handler ()
		{
			if (cb_setImageUri_Landroid_net_Uri_Landroid_net_Uri_ == null)
				cb_setImageUri_Landroid_net_Uri_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetImageUri_Landroid_net_Uri_Landroid_net_Uri_));
			return cb_setImageUri_Landroid_net_Uri_Landroid_net_Uri_;
		}

		static void n_SetImageUri_Landroid_net_Uri_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageUri, IntPtr native_outputUri)
		{
			var __this = global::Java.Lang.Object.GetObject<TransformImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Either Uri may arrive as a zero handle and becomes a null Uri.
			var imageUri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_imageUri, JniHandleOwnership.DoNotTransfer);
			var outputUri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_outputUri, JniHandleOwnership.DoNotTransfer);
			__this.SetImageUri (imageUri, outputUri);
		}

		/// <summary>
		/// Both URIs go to Java in one call, image first and output second; null becomes Java null.
		/// </summary>
		[Register ("setImageUri", "(Landroid/net/Uri;Landroid/net/Uri;)V", "GetSetImageUri_Landroid_net_Uri_Landroid_net_Uri_Handler")]
		public virtual unsafe void SetImageUri (global::Android.Net.Uri imageUri, global::Android.Net.Uri outputUri)
		{
			const string __id = "setImageUri.(Landroid/net/Uri;Landroid/net/Uri;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((imageUri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageUri).Handle);
			__args [1] = new JniArgumentValue ((outputUri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) outputUri).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetTransformImageListener_Lcom_pellavex_ucrop_view_TransformImageView_TransformImageListener_Handler ()
		{
			if (cb_setTransformImageListener_Lcom_pellavex_ucrop_view_TransformImageView_TransformImageListener_ == null)
				cb_setTransformImageListener_Lcom_pellavex_ucrop_view_TransformImageView_TransformImageListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetTransformImageListener_Lcom_pellavex_ucrop_view_TransformImageView_TransformImageListener_));
			return cb_setTransformImageListener_Lcom_pellavex_ucrop_view_TransformImageView_TransformImageListener_;
		}

		static void n_SetTransformImageListener_Lcom_pellavex_ucrop_view_TransformImageView_TransformImageListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transformImageListener)
		{
			var __this = global::Java.Lang.Object.GetObject<TransformImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed implementor comes back as itself; a Java-only listener is wrapped by
			// ITransformImageListenerInvoker.
			var transformImageListener = global::Java.Lang.Object.GetObject<ITransformImageListener> (native_transformImageListener, JniHandleOwnership.DoNotTransfer);
			__this.SetTransformImageListener (transformImageListener);
		}

		/// <summary>
		/// The four events install their shared implementor through this method and detach it by
		/// passing null, so a direct call goes through the same Java setter the events use.
		/// </summary>
		[Register ("setTransformImageListener", "(Lcom/pellavex/ucrop/view/TransformImageView$TransformImageListener;)V", "GetSetTransformImageListener_Lcom_pellavex_ucrop_view_TransformImageView_TransformImageListener_Handler")]
		public virtual unsafe void SetTransformImageListener (ITransformImageListener transformImageListener)
		{
			const string __id = "setTransformImageListener.(Lcom/pellavex/ucrop/view/TransformImageView$TransformImageListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((transformImageListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transformImageListener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		public event EventHandler LoadComplete {
			// EventHelper reuses the implementor in weak_implementor_SetTransformImageListener or,
			// if none is alive, makes one with __CreateITransformImageListenerImplementor and
			// passes it to SetTransformImageListener; the handler then joins
			// OnLoadCompleteHandler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Pellavex.UCropLib.Views.TransformImageView.ITransformImageListener, Pellavex.UCropLib.Views.TransformImageView.ITransformImageListenerImplementor>(
						ref weak_implementor_SetTransformImageListener,
						__CreateITransformImageListenerImplementor,
						SetTransformImageListener,
						(h) => h.OnLoadCompleteHandler += value);
			}
			// After the handler leaves OnLoadCompleteHandler, __IsEmpty reports whether all four
			// handler fields are null, and only then is SetTransformImageListener(null) called, so
			// other events keep the listener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Pellavex.UCropLib.Views.TransformImageView.ITransformImageListener, Pellavex.UCropLib.Views.TransformImageView.ITransformImageListenerImplementor>(
						ref weak_implementor_SetTransformImageListener,
						ITransformImageListenerImplementor.__IsEmpty,
						(v) => SetTransformImageListener (null),
						(h) => h.OnLoadCompleteHandler -= value);
			}
		}

		/// <summary>
		/// Shares the listener with LoadComplete; subscribing here while another event is
		/// subscribed does not create a second listener.
		/// </summary>
		public event EventHandler<LoadFailureEventArgs> LoadFailure {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Pellavex.UCropLib.Views.TransformImageView.ITransformImageListener, Pellavex.UCropLib.Views.TransformImageView.ITransformImageListenerImplementor>(
						ref weak_implementor_SetTransformImageListener,
						__CreateITransformImageListenerImplementor,
						SetTransformImageListener,
						(h) => h.OnLoadFailureHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Pellavex.UCropLib.Views.TransformImageView.ITransformImageListener, Pellavex.UCropLib.Views.TransformImageView.ITransformImageListenerImplementor>(
						ref weak_implementor_SetTransformImageListener,
						ITransformImageListenerImplementor.__IsEmpty,
						(v) => SetTransformImageListener (null),
						(h) => h.OnLoadFailureHandler -= value);
			}
		}

		/// <summary>
		/// Carries the exception from the Java onLoadFailure call; Exc is null when Java passed
		/// null.
		/// </summary>
		public class LoadFailureEventArgs : EventArgs
		{
			private Java.Lang.Exception exc;

			public LoadFailureEventArgs (Java.Lang.Exception exc)
			{
				this.exc = exc;
			}

			public Java.Lang.Exception Exc => exc;
		}

		/// <summary>
		/// Raised with the angle from the Java onRotate call, through the same shared listener.
		/// </summary>
		public event EventHandler<RotateEventArgs> Rotate {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Pellavex.UCropLib.Views.TransformImageView.ITransformImageListener, Pellavex.UCropLib.Views.TransformImageView.ITransformImageListenerImplementor>(
						ref weak_implementor_SetTransformImageListener,
						__CreateITransformImageListenerImplementor,
						SetTransformImageListener,
						(h) => h.OnRotateHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Pellavex.UCropLib.Views.TransformImageView.ITransformImageListener, Pellavex.UCropLib.Views.TransformImageView.ITransformImageListenerImplementor>(
						ref weak_implementor_SetTransformImageListener,
						ITransformImageListenerImplementor.__IsEmpty,
						(v) => SetTransformImageListener (null),
						(h) => h.OnRotateHandler -= value);
			}
		}

		/// <summary>
		/// CurrentAngle holds the float Java passed, unchanged.
		/// </summary>
		public class RotateEventArgs : EventArgs
		{
			private float currentAngle;

			public RotateEventArgs (float currentAngle)
			{
				this.currentAngle = currentAngle;
			}

			public float CurrentAngle => currentAngle;
		}

		/// <summary>
		/// Raised with the scale from the Java onScale call; removing it detaches the listener only
		/// when no other event still has handlers.
		/// </summary>
		public event EventHandler<ScaleEventArgs> Scale {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Pellavex.UCropLib.Views.TransformImageView.ITransformImageListener, Pellavex.UCropLib.Views.TransformImageView.ITransformImageListenerImplementor>(
						ref weak_implementor_SetTransformImageListener,
						__CreateITransformImageListenerImplementor,
						SetTransformImageListener,
						(h) => h.OnScaleHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Pellavex.UCropLib.Views.TransformImageView.ITransformImageListener, Pellavex.UCropLib.Views.TransformImageView.ITransformImageListenerImplementor>(
						ref weak_implementor_SetTransformImageListener,
						ITransformImageListenerImplementor.__IsEmpty,
						(v) => SetTransformImageListener (null),
						(h) => h.OnScaleHandler -= value);
			}
		}

		/// <summary>
		/// CurrentScale holds the float Java passed, unchanged.
		/// </summary>
		public class ScaleEventArgs : EventArgs
		{
			private float currentScale;

			public ScaleEventArgs (float currentScale)
			{
				this.currentScale = currentScale;
			}

			public float CurrentScale => currentScale;
		}

		/// <summary>
		/// Factory passed to EventHelper; the view itself becomes the sender for every event the
		/// implementor raises.
		/// </summary>
		private ITransformImageListenerImplementor __CreateITransformImageListenerImplementor ()
		{
			return new ITransformImageListenerImplementor (this);
		}
	}
}
