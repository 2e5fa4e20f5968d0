/*
 * Exposes a Java crop view to C# as a subclass of TransformImageView, with each instance member
 * forwarding to the Java object through JNI. Calls from C# go through the static _members table,
 * which resolves a Java method from a "name.signature" id and invokes it on this object's handle.
 * Calls from Java go the other way for managed subclasses that override a member: the runtime asks
 * the connector named in the member's Register attribute for a cached delegate. That delegate's
 * static n_ method finds the managed peer for the Java handle and calls the virtual member. A Java
 * object must stand behind Handle before any instance member is used.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Pellavex.UCropLib.Views {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']"
	[global::Android.Runtime.Register ("com/pellavex/ucrop/view/CropImageView", DoNotGenerateAcw=true)]
	public class CropImageView : global::Pellavex.UCropLib.Views.TransformImageView {
		/// <summary>
		/// Returns the JNI class reference that _members resolved from its registered class name.
		/// It hides the base class's member of the same name, so a lookup through this type yields
		/// this Java class rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overrides the base table so that member lookups made for instances of this type resolve
		/// against this Java class and its method IDs.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class the runtime binds to this wrapper type; it is read from the same _members
		/// table as class_ref, so the two always agree.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with the Java class above. The runtime compares an instance's
		/// real type with it to tell whether a managed subclass sits between this wrapper and the
		/// object.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned from a Java call.
		/// transfer says whether the wrapper takes over the given reference or keeps its own
		/// separate reference to it.
		/// </summary>
		protected CropImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static and shared by every instance. It keeps the Java class reference and caches each
		/// method ID the first time its __id is looked up, so repeated calls skip the JNI lookup.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/pellavex/ucrop/view/CropImageView", typeof (CropImageView));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/field[@name='DEFAULT_ASPECT_RATIO']"
		[Register ("DEFAULT_ASPECT_RATIO")]
		public const float DefaultAspectRatio = (float) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/field[@name='DEFAULT_IMAGE_TO_CROP_BOUNDS_ANIM_DURATION']"
		[Register ("DEFAULT_IMAGE_TO_CROP_BOUNDS_ANIM_DURATION")]
		public const int DefaultImageToCropBoundsAnimDuration = (int) 500;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/field[@name='DEFAULT_MAX_BITMAP_SIZE']"
		[Register ("DEFAULT_MAX_BITMAP_SIZE")]
		public const int DefaultMaxBitmapSize = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/field[@name='DEFAULT_MAX_SCALE_MULTIPLIER']"
		[Register ("DEFAULT_MAX_SCALE_MULTIPLIER")]
		public const float DefaultMaxScaleMultiplier = (float) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/field[@name='SOURCE_IMAGE_ASPECT_RATIO']"
		[Register ("SOURCE_IMAGE_ASPECT_RATIO")]
		public const float SourceImageAspectRatio = (float) 0;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/constructor[@name='CropImageView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CropImageView (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set by the time this body runs, when the object was begun
			// from the Java side and the runtime attached the managed peer to it. Returning here
			// keeps a second Java object from being created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot on the stack for the Context. A null context is sent as a
				// null Java reference rather than failing here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing GetType() instead of this class lets a managed subclass have its own
				// Java class instantiated, which is how its overrides become reachable from Java.
				// The result carries a new local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// SetHandle takes ownership of that local reference, so from here the wrapper is
				// responsible for it. It has to run before FinishCreateInstance, which needs this
				// object's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Second half of the two-step creation started above. Both steps must use the same
				// signature string and the same argument slots.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/constructor[@name='CropImageView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe CropImageView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the one-argument constructor, for a handle that was attached
			// before this body ran.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots, filled in the order of the JNI signature: the Context first, then the
				// AttributeSet.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// attrs converts like context does. A null attribute set reaches the Java
				// constructor as a null reference.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// The signature string selects the two-argument Java constructor. It must describe
				// exactly the two object slots built above, or the wrong constructor, or none, is
				// found.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/constructor[@name='CropImageView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe CropImageView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyle)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the other constructors; nothing is allocated when the Java
			// object already exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three slots: two object references followed by one primitive int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue (defStyle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				// Ownership of the new local reference moves to this wrapper, as in the other
				// constructors.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into getCropBoundsChangeListener. It stays null until the
		/// connector below first runs.
		/// </summary>
		static Delegate cb_getCropBoundsChangeListener;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the getter's Register attribute. On the first call it wraps
		/// n_GetCropBoundsChangeListener with JNINativeWrapper.CreateDelegate and stores the
		/// result; later calls return that same delegate.
		/// </summary>
		static Delegate GetGetCropBoundsChangeListenerHandler ()
		{
			if (cb_getCropBoundsChangeListener == null)
				cb_getCropBoundsChangeListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCropBoundsChangeListener);
			return cb_getCropBoundsChangeListener;
		}

		/// <summary>
		/// Entry point when Java calls the getter on an object whose managed type overrides it. It
		/// fetches the managed peer and returns the listener the virtual property yields, converted
		/// to a new local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetCropBoundsChangeListener (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the Java caller. The ! asserts that a
			// managed peer exists for that handle.
			global::Pellavex.UCropLib.Views.CropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.CropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CropBoundsChangeListener);
		}

		/// <summary>
		/// Cached delegate for Java calls into setCropBoundsChangeListener, created lazily by the
		/// connector below.
		/// </summary>
		static Delegate cb_setCropBoundsChangeListener_Lcom_pellavex_ucrop_callback_CropBoundsChangeListener_;
#pragma warning restore 0169

		/// <summary>
		/// Connector for the setter. It follows the same create-once, then reuse pattern as the
		/// getter's connector.
		/// </summary>
		static Delegate GetSetCropBoundsChangeListener_Lcom_pellavex_ucrop_callback_CropBoundsChangeListener_Handler ()
		{
			if (cb_setCropBoundsChangeListener_Lcom_pellavex_ucrop_callback_CropBoundsChangeListener_ == null)
				cb_setCropBoundsChangeListener_Lcom_pellavex_ucrop_callback_CropBoundsChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCropBoundsChangeListener_Lcom_pellavex_ucrop_callback_CropBoundsChangeListener_);
			return cb_setCropBoundsChangeListener_Lcom_pellavex_ucrop_callback_CropBoundsChangeListener_;
		}

		/// <summary>
		/// Runs when Java sets the listener on an object whose managed type overrides the setter.
		/// It turns both handles into managed objects and assigns through the virtual property.
		/// </summary>
		static void n_SetCropBoundsChangeListener_Lcom_pellavex_ucrop_callback_CropBoundsChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cropBoundsChangeListener)
		{
			global::Pellavex.UCropLib.Views.CropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.CropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener may be null, meaning Java cleared it. It is borrowed with DoNotTransfer
			// because the reference belongs to the Java caller.
			global::Pellavex.UCropLib.Callback.ICropBoundsChangeListener? cropBoundsChangeListener = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Callback.ICropBoundsChangeListener> (native_cropBoundsChangeListener, JniHandleOwnership.DoNotTransfer);
			__this.CropBoundsChangeListener = cropBoundsChangeListener;
		}

		/// <summary>
		/// Holds the event's implementor weakly, so this field alone does not keep it alive. The
		/// CropBoundsChange add and remove accessors share this field so that they act on the same
		/// implementor.
		/// </summary>
		WeakReference? weak_implementor___SetCropBoundsChangeListener;

		// Metadata.xml XPath event reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/event[@name='cropBoundsChangeListener']"
		public event global::System.EventHandler<global::Pellavex.UCropLib.Callback.CropBoundsChangeEventArgs> CropBoundsChange {
			// Adding a handler reuses the implementor in the weak field, or builds one with
			// __CreateICropBoundsChangeListenerImplementor, then installs it through the
			// CropBoundsChangeListener setter and appends value to its Handler. The event and the
			// property write one Java listener slot, so assigning the property directly replaces
			// whatever the event installed.
			add {
				EventHelper.AddEventHandler<global::Pellavex.UCropLib.Callback.ICropBoundsChangeListener, global::Pellavex.UCropLib.Callback.ICropBoundsChangeListenerImplementor>(
						ref weak_implementor___SetCropBoundsChangeListener,
						__CreateICropBoundsChangeListenerImplementor,
						__v => CropBoundsChangeListener = __v,
						__h => __h.Handler += value);
			}
			// Removing detaches value from the implementor's Handler. Once __IsEmpty reports no
			// handlers left, the Java listener is set to null, so Java stops calling into an empty
			// implementor.
			remove {
				EventHelper.RemoveEventHandler<global::Pellavex.UCropLib.Callback.ICropBoundsChangeListener, global::Pellavex.UCropLib.Callback.ICropBoundsChangeListenerImplementor> (
						ref weak_implementor___SetCropBoundsChangeListener,
						global::Pellavex.UCropLib.Callback.ICropBoundsChangeListenerImplementor.__IsEmpty,
						__v => CropBoundsChangeListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory passed to the add accessor. Each implementor is built around this view.
		/// </summary>
		global::Pellavex.UCropLib.Callback.ICropBoundsChangeListenerImplementor __CreateICropBoundsChangeListenerImplementor ()
		{
			return new global::Pellavex.UCropLib.Callback.ICropBoundsChangeListenerImplementor (this);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/method[@name='getCropBoundsChangeListener' and count(parameter)=0]"
		public virtual unsafe global::Pellavex.UCropLib.Callback.ICropBoundsChangeListener? CropBoundsChangeListener {
			// Connector name and JNI signature for the getter. The runtime uses them only when a
			// managed subclass overrides this property.
			[Register ("getCropBoundsChangeListener", "()Lcom/pellavex/ucrop/callback/CropBoundsChangeListener;", "GetGetCropBoundsChangeListenerHandler")]
			get {
				const string __id = "getCropBoundsChangeListener.()Lcom/pellavex/ucrop/callback/CropBoundsChangeListener;";
				try {
					// Looks up the Java getter by __id and calls it. For a managed subclass the
					// call is made non-virtually to this class's Java method, so an override that
					// calls base does not loop back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to GetObject, which
					// takes responsibility for it. A null Java result comes back as null.
					return global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Callback.ICropBoundsChangeListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter registers separately from the getter, with its own connector, so each
			// direction can be overridden on its own.
			[Register ("setCropBoundsChangeListener", "(Lcom/pellavex/ucrop/callback/CropBoundsChangeListener;)V", "GetSetCropBoundsChangeListener_Lcom_pellavex_ucrop_callback_CropBoundsChangeListener_Handler")]
			set {
				const string __id = "setCropBoundsChangeListener.(Lcom/pellavex/ucrop/callback/CropBoundsChangeListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null clears the Java listener. Any other value must be a Java-backed object,
					// because the cast to Java.Lang.Object is needed to read its handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the parameterless isImageWrapCropBounds, filled on first use by its
		/// connector.
		/// </summary>
		static Delegate cb_isImageWrapCropBounds;
#pragma warning disable 0169
		/// <summary>
		/// Connector that creates the delegate once and returns the same one on later calls.
		/// </summary>
		static Delegate GetIsImageWrapCropBoundsHandler ()
		{
			if (cb_isImageWrapCropBounds == null)
				cb_isImageWrapCropBounds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsImageWrapCropBounds);
			return cb_isImageWrapCropBounds;
		}

		/// <summary>
		/// Java-to-managed path for the boolean check. It returns whatever the managed property, or
		/// a subclass override of it, yields.
		/// </summary>
		static bool n_IsImageWrapCropBounds (IntPtr jnienv, IntPtr native__this)
		{
			global::Pellavex.UCropLib.Views.CropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.CropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsImageWrapCropBounds;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/method[@name='isImageWrapCropBounds' and count(parameter)=0]"
		protected virtual unsafe bool IsImageWrapCropBounds {
			// Protected and read-only on the C# side, because only a getter is registered for this
			// Java method.
			[Register ("isImageWrapCropBounds", "()Z", "GetIsImageWrapCropBoundsHandler")]
			get {
				const string __id = "isImageWrapCropBounds.()Z";
				try {
					// Calls the ()Z method. This overload shares its Java name with the
					// float-array check below; only the signature in __id tells them apart.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getMaxScale; the property has no setter on either side.
		/// </summary>
		static Delegate cb_getMaxScale;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetGetMaxScaleHandler ()
		{
			if (cb_getMaxScale == null)
				cb_getMaxScale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMaxScale);
			return cb_getMaxScale;
		}

		/// <summary>
		/// Returns the managed MaxScale, including a subclass override, to the Java caller as a JNI
		/// float.
		/// </summary>
		static float n_GetMaxScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Pellavex.UCropLib.Views.CropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.CropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxScale;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/method[@name='getMaxScale' and count(parameter)=0]"
		public virtual unsafe float MaxScale {
			// Registered as the getter for getMaxScale, so a subclass override is also what Java
			// sees.
			[Register ("getMaxScale", "()F", "GetGetMaxScaleHandler")]
			get {
				const string __id = "getMaxScale.()F";
				try {
					// Returns the Java float unchanged; any clamping is left to the Java side.
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getMinScale, paired with MaxScale above.
		/// </summary>
		static Delegate cb_getMinScale;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetGetMinScaleHandler ()
		{
			if (cb_getMinScale == null)
				cb_getMinScale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMinScale);
			return cb_getMinScale;
		}

		/// <summary>
		/// Java-to-managed path that reads the managed MinScale property.
		/// </summary>
		static float n_GetMinScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Pellavex.UCropLib.Views.CropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.CropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MinScale;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/method[@name='getMinScale' and count(parameter)=0]"
		public virtual unsafe float MinScale {
			// Getter-only registration; there is no managed route to set the minimum scale
			// directly.
			[Register ("getMinScale", "()F", "GetGetMinScaleHandler")]
			get {
				const string __id = "getMinScale.()F";
				try {
					// Reads the Java float through the cached method ID for getMinScale.
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the aspect-ratio getter; the setter has its own field below.
		/// </summary>
		static Delegate cb_getTargetAspectRatio;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getter delegate once and reuses it.
		/// </summary>
		static Delegate GetGetTargetAspectRatioHandler ()
		{
			if (cb_getTargetAspectRatio == null)
				cb_getTargetAspectRatio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTargetAspectRatio);
			return cb_getTargetAspectRatio;
		}

		/// <summary>
		/// Returns the managed TargetAspectRatio to Java, so a subclass override of the getter is
		/// honoured.
		/// </summary>
		static float n_GetTargetAspectRatio (IntPtr jnienv, IntPtr native__this)
		{
			global::Pellavex.UCropLib.Views.CropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.CropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TargetAspectRatio;
		}

		/// <summary>
		/// Cached delegate for setTargetAspectRatio.
		/// </summary>
		static Delegate cb_setTargetAspectRatio_F;

		/// <summary>
		/// Creates the setter delegate once and reuses it.
		/// </summary>
		static Delegate GetSetTargetAspectRatio_FHandler ()
		{
			if (cb_setTargetAspectRatio_F == null)
				cb_setTargetAspectRatio_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTargetAspectRatio_F);
			return cb_setTargetAspectRatio_F;
		}

		/// <summary>
		/// For a Java call setTargetAspectRatio(1.5f) on an overriding subclass, this finds the
		/// peer and assigns 1.5f to TargetAspectRatio, which runs the override.
		/// </summary>
		static void n_SetTargetAspectRatio_F (IntPtr jnienv, IntPtr native__this, float targetAspectRatio)
		{
			global::Pellavex.UCropLib.Views.CropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.CropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TargetAspectRatio = targetAspectRatio;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/method[@name='getTargetAspectRatio' and count(parameter)=0]"
		public virtual unsafe float TargetAspectRatio {
			// Getter registration with its own connector, distinct from the setter's.
			[Register ("getTargetAspectRatio", "()F", "GetGetTargetAspectRatioHandler")]
			get {
				const string __id = "getTargetAspectRatio.()F";
				try {
					// Reads the current ratio from Java as a float.
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				} finally {
				}
			}
			// Setter registration; the single F in the signature matches the one float slot filled
			// below.
			[Register ("setTargetAspectRatio", "(F)V", "GetSetTargetAspectRatio_FHandler")]
			set {
				const string __id = "setTargetAspectRatio.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// value is passed unchanged as a JNI float. Validating the ratio is left to
					// the Java method.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for cancelAllAnimations.
		/// </summary>
		static Delegate cb_cancelAllAnimations;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetCancelAllAnimationsHandler ()
		{
			if (cb_cancelAllAnimations == null)
				cb_cancelAllAnimations = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelAllAnimations);
			return cb_cancelAllAnimations;
		}

		/// <summary>
		/// Java-to-managed path with no arguments beyond the object itself.
		/// </summary>
		static void n_CancelAllAnimations (IntPtr jnienv, IntPtr native__this)
		{
			global::Pellavex.UCropLib.Views.CropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.CropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelAllAnimations ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/method[@name='cancelAllAnimations' and count(parameter)=0]"
		[Register ("cancelAllAnimations", "()V", "GetCancelAllAnimationsHandler")]
		public virtual unsafe void CancelAllAnimations ()
		{
			const string __id = "cancelAllAnimations.()V";
			try {
				// No argument slots are needed, so null is passed for the argument pointer.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for cropAndSaveImage.
		/// </summary>
		static Delegate cb_cropAndSaveImage_Landroid_graphics_Bitmap_CompressFormat_ILcom_pellavex_ucrop_callback_BitmapCropCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once. Its parameter list has two handles, an int and a handle,
		/// following the JNI signature.
		/// </summary>
		static Delegate GetCropAndSaveImage_Landroid_graphics_Bitmap_CompressFormat_ILcom_pellavex_ucrop_callback_BitmapCropCallback_Handler ()
		{
			if (cb_cropAndSaveImage_Landroid_graphics_Bitmap_CompressFormat_ILcom_pellavex_ucrop_callback_BitmapCropCallback_ == null)
				cb_cropAndSaveImage_Landroid_graphics_Bitmap_CompressFormat_ILcom_pellavex_ucrop_callback_BitmapCropCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_CropAndSaveImage_Landroid_graphics_Bitmap_CompressFormat_ILcom_pellavex_ucrop_callback_BitmapCropCallback_);
			return cb_cropAndSaveImage_Landroid_graphics_Bitmap_CompressFormat_ILcom_pellavex_ucrop_callback_BitmapCropCallback_;
		}

		/// <summary>
		/// Converts the format and callback handles to managed objects; either may be null. It then
		/// passes them with the quality value to the managed CropAndSaveImage.
		/// </summary>
		static void n_CropAndSaveImage_Landroid_graphics_Bitmap_CompressFormat_ILcom_pellavex_ucrop_callback_BitmapCropCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_compressFormat, int compressQuality, IntPtr native_cropCallback)
		{
			global::Pellavex.UCropLib.Views.CropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.CropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Bitmap.CompressFormat is a Java enum, so it arrives as an object reference rather
			// than as an int.
			global::Android.Graphics.Bitmap.CompressFormat? compressFormat = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.CompressFormat> (native_compressFormat, JniHandleOwnership.DoNotTransfer);
			global::Pellavex.UCropLib.Callback.IBitmapCropCallback? cropCallback = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Callback.IBitmapCropCallback> (native_cropCallback, JniHandleOwnership.DoNotTransfer);
			__this.CropAndSaveImage (compressFormat, compressQuality, cropCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/method[@name='cropAndSaveImage' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap.CompressFormat'] and parameter[2][@type='int'] and parameter[3][@type='com.pellavex.ucrop.callback.BitmapCropCallback']]"
		[Register ("cropAndSaveImage", "(Landroid/graphics/Bitmap$CompressFormat;ILcom/pellavex/ucrop/callback/BitmapCropCallback;)V", "GetCropAndSaveImage_Landroid_graphics_Bitmap_CompressFormat_ILcom_pellavex_ucrop_callback_BitmapCropCallback_Handler")]
		public virtual unsafe void CropAndSaveImage (global::Android.Graphics.Bitmap.CompressFormat? compressFormat, int compressQuality, global::Pellavex.UCropLib.Callback.IBitmapCropCallback? cropCallback)
		{
			// The $ in Bitmap$CompressFormat is the JNI form for a nested Java class.
			const string __id = "cropAndSaveImage.(Landroid/graphics/Bitmap$CompressFormat;ILcom/pellavex/ucrop/callback/BitmapCropCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null format is sent as a null reference, and nothing checks it on this side.
				__args [0] = new JniArgumentValue ((compressFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) compressFormat).Handle);
				// compressQuality passes through as a JNI int without range checking here.
				__args [1] = new JniArgumentValue (compressQuality);
				// The callback handle is taken through the Java.Lang.Object cast, so the callback
				// has to be Java-backed.
				__args [2] = new JniArgumentValue ((cropCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cropCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the float-array overload of isImageWrapCropBounds.
		/// </summary>
		static Delegate cb_isImageWrapCropBounds_arrayF;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once. The Invoke prefix in the name only separates it from the
		/// parameterless property's connector.
		/// </summary>
		static Delegate GetInvokeIsImageWrapCropBounds_arrayFHandler ()
		{
			if (cb_isImageWrapCropBounds_arrayF == null)
				cb_isImageWrapCropBounds_arrayF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_InvokeIsImageWrapCropBounds_arrayF);
			return cb_isImageWrapCropBounds_arrayF;
		}

		/// <summary>
		/// Runs when Java calls the array overload on an overriding subclass. The Java array is
		/// copied into a managed array, handed to the override, and then copied back.
		/// </summary>
		static bool n_InvokeIsImageWrapCropBounds_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_imageCorners)
		{
			global::Pellavex.UCropLib.Views.CropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.CropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray makes a managed copy, so changes the override makes are not yet visible to
			// Java.
			float[]? imageCorners = (float[]?) JNIEnv.GetArray (native_imageCorners, JniHandleOwnership.DoNotTransfer, typeof (float));
			bool __ret = __this.InvokeIsImageWrapCropBounds (imageCorners);
			// Copying back is what lets the override's edits reach the Java array. If the override
			// sets imageCorners[0] to 5, the Java caller sees 5 at index 0 after return.
			if (imageCorners != null)
				JNIEnv.CopyArray (imageCorners, native_imageCorners);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/method[@name='isImageWrapCropBounds' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("isImageWrapCropBounds", "([F)Z", "GetInvokeIsImageWrapCropBounds_arrayFHandler")]
		protected virtual unsafe bool InvokeIsImageWrapCropBounds (float[]? imageCorners)
		{
			const string __id = "isImageWrapCropBounds.([F)Z";
			// Copies the managed array into a new Java float array before the call; the Java
			// method works on that copy.
			var native_imageCorners = JNIEnv.NewArray (imageCorners);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_imageCorners);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// In the finally block, so this runs even when the Java call throws. Java's
				// changes to the corners are copied back into the caller's array, and the local
				// reference is then released.
				if (imageCorners != null) {
					JNIEnv.CopyArray (native_imageCorners, imageCorners);
					JNIEnv.DeleteLocalRef (native_imageCorners);
				}
			}
		}

		/// <summary>
		/// Cached delegate for postRotate.
		/// </summary>
		static Delegate cb_postRotate_F;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetPostRotate_FHandler ()
		{
			if (cb_postRotate_F == null)
				cb_postRotate_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_PostRotate_F);
			return cb_postRotate_F;
		}

		/// <summary>
		/// Forwards the Java-supplied deltaAngle to the managed PostRotate, including any override.
		/// </summary>
		static void n_PostRotate_F (IntPtr jnienv, IntPtr native__this, float deltaAngle)
		{
			global::Pellavex.UCropLib.Views.CropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.CropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PostRotate (deltaAngle);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/method[@name='postRotate' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("postRotate", "(F)V", "GetPostRotate_FHandler")]
		public virtual unsafe void PostRotate (float deltaAngle)
		{
			const string __id = "postRotate.(F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// deltaAngle goes through as a JNI float. As the name suggests it is a change
				// applied to the current rotation, not an absolute angle; any normalising happens
				// on the Java side.
				__args [0] = new JniArgumentValue (deltaAngle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for processStyledAttributes.
		/// </summary>
		static Delegate cb_processStyledAttributes_Landroid_content_res_TypedArray_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and returns the cached copy afterwards.
		/// </summary>
		static Delegate GetProcessStyledAttributes_Landroid_content_res_TypedArray_Handler ()
		{
			if (cb_processStyledAttributes_Landroid_content_res_TypedArray_ == null)
				cb_processStyledAttributes_Landroid_content_res_TypedArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ProcessStyledAttributes_Landroid_content_res_TypedArray_);
			return cb_processStyledAttributes_Landroid_content_res_TypedArray_;
		}

		/// <summary>
		/// Lets a subclass override receive the TypedArray that Java passes in. The array is
		/// borrowed and owned by the Java caller.
		/// </summary>
		static void n_ProcessStyledAttributes_Landroid_content_res_TypedArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a)
		{
			global::Pellavex.UCropLib.Views.CropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.CropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Res.TypedArray? a = global::Java.Lang.Object.GetObject<global::Android.Content.Res.TypedArray> (native_a, JniHandleOwnership.DoNotTransfer);
			__this.ProcessStyledAttributes (a);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/method[@name='processStyledAttributes' and count(parameter)=1 and parameter[1][@type='android.content.res.TypedArray']]"
		[Register ("processStyledAttributes", "(Landroid/content/res/TypedArray;)V", "GetProcessStyledAttributes_Landroid_content_res_TypedArray_Handler")]
		protected virtual unsafe void ProcessStyledAttributes (global::Android.Content.Res.TypedArray? a)
		{
			const string __id = "processStyledAttributes.(Landroid/content/res/TypedArray;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((a == null) ? IntPtr.Zero : ((global::Java.Lang.Object) a).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setCropRect.
		/// </summary>
		static Delegate cb_setCropRect_Landroid_graphics_RectF_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetSetCropRect_Landroid_graphics_RectF_Handler ()
		{
			if (cb_setCropRect_Landroid_graphics_RectF_ == null)
				cb_setCropRect_Landroid_graphics_RectF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCropRect_Landroid_graphics_RectF_);
			return cb_setCropRect_Landroid_graphics_RectF_;
		}

		/// <summary>
		/// Converts the borrowed RectF handle, possibly null, and forwards it to the managed
		/// SetCropRect.
		/// </summary>
		static void n_SetCropRect_Landroid_graphics_RectF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cropRect)
		{
			global::Pellavex.UCropLib.Views.CropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.CropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.RectF? cropRect = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_cropRect, JniHandleOwnership.DoNotTransfer);
			__this.SetCropRect (cropRect);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/method[@name='setCropRect' and count(parameter)=1 and parameter[1][@type='android.graphics.RectF']]"
		[Register ("setCropRect", "(Landroid/graphics/RectF;)V", "GetSetCropRect_Landroid_graphics_RectF_Handler")]
		public virtual unsafe void SetCropRect (global::Android.Graphics.RectF? cropRect)
		{
			const string __id = "setCropRect.(Landroid/graphics/RectF;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the RectF's handle crosses to Java. The Java method receives that same
				// object, not a copy made here.
				__args [0] = new JniArgumentValue ((cropRect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cropRect).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the parameterless setImageToWrapCropBounds.
		/// </summary>
		static Delegate cb_setImageToWrapCropBounds;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once; the overload taking a bool has a separate field and
		/// connector.
		/// </summary>
		static Delegate GetSetImageToWrapCropBoundsHandler ()
		{
			if (cb_setImageToWrapCropBounds == null)
				cb_setImageToWrapCropBounds = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetImageToWrapCropBounds);
			return cb_setImageToWrapCropBounds;
		}

		/// <summary>
		/// Java-to-managed path for the no-argument overload.
		/// </summary>
		static void n_SetImageToWrapCropBounds (IntPtr jnienv, IntPtr native__this)
		{
			global::Pellavex.UCropLib.Views.CropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.CropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetImageToWrapCropBounds ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/method[@name='setImageToWrapCropBounds' and count(parameter)=0]"
		[Register ("setImageToWrapCropBounds", "()V", "GetSetImageToWrapCropBoundsHandler")]
		public virtual unsafe void SetImageToWrapCropBounds ()
		{
			const string __id = "setImageToWrapCropBounds.()V";
			try {
				// Calls the ()V overload. Which default animation behaviour it uses is decided on
				// the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setImageToWrapCropBounds(boolean) overload.
		/// </summary>
		static Delegate cb_setImageToWrapCropBounds_Z;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and reuses it afterwards.
		/// </summary>
		static Delegate GetSetImageToWrapCropBounds_ZHandler ()
		{
			if (cb_setImageToWrapCropBounds_Z == null)
				cb_setImageToWrapCropBounds_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetImageToWrapCropBounds_Z);
			return cb_setImageToWrapCropBounds_Z;
		}

		/// <summary>
		/// Passes the Java boolean to the managed overload as a C# bool.
		/// </summary>
		static void n_SetImageToWrapCropBounds_Z (IntPtr jnienv, IntPtr native__this, bool animate)
		{
			global::Pellavex.UCropLib.Views.CropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.CropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetImageToWrapCropBounds (animate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/method[@name='setImageToWrapCropBounds' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setImageToWrapCropBounds", "(Z)V", "GetSetImageToWrapCropBounds_ZHandler")]
		public virtual unsafe void SetImageToWrapCropBounds (bool animate)
		{
			const string __id = "setImageToWrapCropBounds.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// animate travels as a JNI boolean, matching the Z in the signature.
				__args [0] = new JniArgumentValue (animate);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the animation-duration setter.
		/// </summary>
		static Delegate cb_setImageToWrapCropBoundsAnimDuration_J;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once. The long in its parameter list matches the J in the JNI
		/// signature.
		/// </summary>
		static Delegate GetSetImageToWrapCropBoundsAnimDuration_JHandler ()
		{
			if (cb_setImageToWrapCropBoundsAnimDuration_J == null)
				cb_setImageToWrapCropBoundsAnimDuration_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetImageToWrapCropBoundsAnimDuration_J);
			return cb_setImageToWrapCropBoundsAnimDuration_J;
		}

		/// <summary>
		/// Forwards the Java long duration unchanged to the managed setter.
		/// </summary>
		static void n_SetImageToWrapCropBoundsAnimDuration_J (IntPtr jnienv, IntPtr native__this, long imageToWrapCropBoundsAnimDuration)
		{
			global::Pellavex.UCropLib.Views.CropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.CropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetImageToWrapCropBoundsAnimDuration (imageToWrapCropBoundsAnimDuration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/method[@name='setImageToWrapCropBoundsAnimDuration' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setImageToWrapCropBoundsAnimDuration", "(J)V", "GetSetImageToWrapCropBoundsAnimDuration_JHandler")]
		public virtual unsafe void SetImageToWrapCropBoundsAnimDuration (long imageToWrapCropBoundsAnimDuration)
		{
			const string __id = "setImageToWrapCropBoundsAnimDuration.(J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Takes a long although DefaultImageToCropBoundsAnimDuration is an int. Passing
				// that constant widens 500 to 500L, which then goes to Java as a JNI long.
				__args [0] = new JniArgumentValue (imageToWrapCropBoundsAnimDuration);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setMaxResultImageSizeX.
		/// </summary>
		static Delegate cb_setMaxResultImageSizeX_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and reuses it afterwards.
		/// </summary>
		static Delegate GetSetMaxResultImageSizeX_IHandler ()
		{
			if (cb_setMaxResultImageSizeX_I == null)
				cb_setMaxResultImageSizeX_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxResultImageSizeX_I);
			return cb_setMaxResultImageSizeX_I;
		}

		/// <summary>
		/// Passes the Java int width limit to the managed setter.
		/// </summary>
		static void n_SetMaxResultImageSizeX_I (IntPtr jnienv, IntPtr native__this, int maxResultImageSizeX)
		{
			global::Pellavex.UCropLib.Views.CropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.CropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMaxResultImageSizeX (maxResultImageSizeX);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/method[@name='setMaxResultImageSizeX' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaxResultImageSizeX", "(I)V", "GetSetMaxResultImageSizeX_IHandler")]
		public virtual unsafe void SetMaxResultImageSizeX (int maxResultImageSizeX)
		{
			const string __id = "setMaxResultImageSizeX.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The limit is passed as a JNI int. Zero or negative values are not rejected on
				// this side.
				__args [0] = new JniArgumentValue (maxResultImageSizeX);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setMaxResultImageSizeY, the height counterpart of the X setter
		/// above.
		/// </summary>
		static Delegate cb_setMaxResultImageSizeY_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and reuses it afterwards.
		/// </summary>
		static Delegate GetSetMaxResultImageSizeY_IHandler ()
		{
			if (cb_setMaxResultImageSizeY_I == null)
				cb_setMaxResultImageSizeY_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxResultImageSizeY_I);
			return cb_setMaxResultImageSizeY_I;
		}

		/// <summary>
		/// Passes the Java int height limit to the managed setter.
		/// </summary>
		static void n_SetMaxResultImageSizeY_I (IntPtr jnienv, IntPtr native__this, int maxResultImageSizeY)
		{
			global::Pellavex.UCropLib.Views.CropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.CropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMaxResultImageSizeY (maxResultImageSizeY);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/method[@name='setMaxResultImageSizeY' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaxResultImageSizeY", "(I)V", "GetSetMaxResultImageSizeY_IHandler")]
		public virtual unsafe void SetMaxResultImageSizeY (int maxResultImageSizeY)
		{
			const string __id = "setMaxResultImageSizeY.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same handling as the X limit: one int slot with no checks here.
				__args [0] = new JniArgumentValue (maxResultImageSizeY);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setMaxScaleMultiplier.
		/// </summary>
		static Delegate cb_setMaxScaleMultiplier_F;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetSetMaxScaleMultiplier_FHandler ()
		{
			if (cb_setMaxScaleMultiplier_F == null)
				cb_setMaxScaleMultiplier_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMaxScaleMultiplier_F);
			return cb_setMaxScaleMultiplier_F;
		}

		/// <summary>
		/// Forwards the Java float multiplier to the managed setter or its override.
		/// </summary>
		static void n_SetMaxScaleMultiplier_F (IntPtr jnienv, IntPtr native__this, float maxScaleMultiplier)
		{
			global::Pellavex.UCropLib.Views.CropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.CropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMaxScaleMultiplier (maxScaleMultiplier);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/method[@name='setMaxScaleMultiplier' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setMaxScaleMultiplier", "(F)V", "GetSetMaxScaleMultiplier_FHandler")]
		public virtual unsafe void SetMaxScaleMultiplier (float maxScaleMultiplier)
		{
			const string __id = "setMaxScaleMultiplier.(F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The multiplier goes to Java as a float. DefaultMaxScaleMultiplier is a C# const,
				// copied into callers when they are built, so it does not follow later changes on
				// the Java side.
				__args [0] = new JniArgumentValue (maxScaleMultiplier);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for zoomImageToPosition.
		/// </summary>
		static Delegate cb_zoomImageToPosition_FFFJ;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once. Its parameter list holds three floats and a long, following
		/// "(FFFJ)V".
		/// </summary>
		static Delegate GetZoomImageToPosition_FFFJHandler ()
		{
			if (cb_zoomImageToPosition_FFFJ == null)
				cb_zoomImageToPosition_FFFJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, long>) n_ZoomImageToPosition_FFFJ);
			return cb_zoomImageToPosition_FFFJ;
		}

		/// <summary>
		/// Forwards all four values from Java, in order, to the protected managed method.
		/// </summary>
		static void n_ZoomImageToPosition_FFFJ (IntPtr jnienv, IntPtr native__this, float scale, float centerX, float centerY, long durationMs)
		{
			global::Pellavex.UCropLib.Views.CropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.CropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ZoomImageToPosition (scale, centerX, centerY, durationMs);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/method[@name='zoomImageToPosition' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='long']]"
		[Register ("zoomImageToPosition", "(FFFJ)V", "GetZoomImageToPosition_FFFJHandler")]
		protected virtual unsafe void ZoomImageToPosition (float scale, float centerX, float centerY, long durationMs)
		{
			const string __id = "zoomImageToPosition.(FFFJ)V";
			try {
				// Slot order must match "(FFFJ)V". For example, ZoomImageToPosition(2f, 100f,
				// 200f, 500) fills the slots with 2, 100 and 200 as floats and 500 as a long.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (scale);
				__args [1] = new JniArgumentValue (centerX);
				__args [2] = new JniArgumentValue (centerY);
				__args [3] = new JniArgumentValue (durationMs);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the one-float zoomInImage overload.
		/// </summary>
		static Delegate cb_zoomInImage_F;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once; the three-float overload keeps its own field.
		/// </summary>
		static Delegate GetZoomInImage_FHandler ()
		{
			if (cb_zoomInImage_F == null)
				cb_zoomInImage_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ZoomInImage_F);
			return cb_zoomInImage_F;
		}

		/// <summary>
		/// Forwards deltaScale from Java to the managed one-argument ZoomInImage.
		/// </summary>
		static void n_ZoomInImage_F (IntPtr jnienv, IntPtr native__this, float deltaScale)
		{
			global::Pellavex.UCropLib.Views.CropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.CropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ZoomInImage (deltaScale);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/method[@name='zoomInImage' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("zoomInImage", "(F)V", "GetZoomInImage_FHandler")]
		public virtual unsafe void ZoomInImage (float deltaScale)
		{
			const string __id = "zoomInImage.(F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One float slot for the "(F)V" overload.
				__args [0] = new JniArgumentValue (deltaScale);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the three-float zoomInImage overload.
		/// </summary>
		static Delegate cb_zoomInImage_FFF;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and reuses it afterwards.
		/// </summary>
		static Delegate GetZoomInImage_FFFHandler ()
		{
			if (cb_zoomInImage_FFF == null)
				cb_zoomInImage_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_ZoomInImage_FFF);
			return cb_zoomInImage_FFF;
		}

		/// <summary>
		/// Forwards the scale and the centre point from Java to the three-argument managed
		/// overload.
		/// </summary>
		static void n_ZoomInImage_FFF (IntPtr jnienv, IntPtr native__this, float scale, float centerX, float centerY)
		{
			global::Pellavex.UCropLib.Views.CropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.CropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ZoomInImage (scale, centerX, centerY);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/method[@name='zoomInImage' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("zoomInImage", "(FFF)V", "GetZoomInImage_FFFHandler")]
		public virtual unsafe void ZoomInImage (float scale, float centerX, float centerY)
		{
			// The JNI signature in __id is what separates this call from the one-float overload of
			// the same Java name.
			const string __id = "zoomInImage.(FFF)V";
			try {
				// Slots follow the parameter order: scale, then centerX, then centerY.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (scale);
				__args [1] = new JniArgumentValue (centerX);
				__args [2] = new JniArgumentValue (centerY);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the one-float zoomOutImage overload.
		/// </summary>
		static Delegate cb_zoomOutImage_F;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and reuses it afterwards.
		/// </summary>
		static Delegate GetZoomOutImage_FHandler ()
		{
			if (cb_zoomOutImage_F == null)
				cb_zoomOutImage_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ZoomOutImage_F);
			return cb_zoomOutImage_F;
		}

		/// <summary>
		/// Forwards deltaScale from Java to the managed one-argument ZoomOutImage.
		/// </summary>
		static void n_ZoomOutImage_F (IntPtr jnienv, IntPtr native__this, float deltaScale)
		{
			global::Pellavex.UCropLib.Views.CropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.CropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ZoomOutImage (deltaScale);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/method[@name='zoomOutImage' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("zoomOutImage", "(F)V", "GetZoomOutImage_FHandler")]
		public virtual unsafe void ZoomOutImage (float deltaScale)
		{
			const string __id = "zoomOutImage.(F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One float slot, matching "(F)V".
				__args [0] = new JniArgumentValue (deltaScale);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the three-float zoomOutImage overload.
		/// </summary>
		static Delegate cb_zoomOutImage_FFF;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and reuses it afterwards.
		/// </summary>
		static Delegate GetZoomOutImage_FFFHandler ()
		{
			if (cb_zoomOutImage_FFF == null)
				cb_zoomOutImage_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_ZoomOutImage_FFF);
			return cb_zoomOutImage_FFF;
		}

		/// <summary>
		/// Forwards the scale and the centre point from Java to the three-argument managed
		/// overload.
		/// </summary>
		static void n_ZoomOutImage_FFF (IntPtr jnienv, IntPtr native__this, float scale, float centerX, float centerY)
		{
			global::Pellavex.UCropLib.Views.CropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.CropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ZoomOutImage (scale, centerX, centerY);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='CropImageView']/method[@name='zoomOutImage' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("zoomOutImage", "(FFF)V", "GetZoomOutImage_FFFHandler")]
		public virtual unsafe void ZoomOutImage (float scale, float centerX, float centerY)
		{
			// Uses the same layout as the three-float zoomInImage; only the Java method name
			// differs.
			const string __id = "zoomOutImage.(FFF)V";
			try {
				// Slots are filled in parameter order, and Java reads them by position, so
				// swapping centerX and centerY would swap the axes.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (scale);
				__args [1] = new JniArgumentValue (centerX);
				__args [2] = new JniArgumentValue (centerY);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
