/*
 * Binds the Java view com/pellavex/ucrop/view/OverlayView: each public constructor builds the Java
 * object through JNI and ties it to this managed peer, and each property or method forwards to its
 * Java counterpart by a virtual call. Each of the four Java methods also has a static n_ function,
 * reached through a lazily cached handler delegate, that takes calls from Java and routes them to
 * the virtual managed member, so a managed subclass can override it. The OverlayViewChange event
 * wraps the listener property: it installs one implementor as the Java listener, adds or removes
 * C# handlers on it, and holds it only through a weak reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Pellavex.UCropLib.Views {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='OverlayView']"
	[global::Android.Runtime.Register ("com/pellavex/ucrop/view/OverlayView", DoNotGenerateAcw=true)]
	public class OverlayView : global::Android.Views.View {
		/// <summary>
		/// Shared by every instance: holds the JNI class reference for OverlayView and caches the
		/// method IDs used by the calls below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/view/OverlayView", typeof (OverlayView));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java OverlayView that already exists, adopting its handle
		/// as transfer says.
		/// </summary>
		protected OverlayView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='OverlayView']/constructor[@name='OverlayView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe OverlayView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			// A handle is already present when the Java side created this object first, as for a
			// managed subclass made from Java; building a second Java instance then would leave
			// two.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is passed on as a null JNI reference rather than rejected here.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// StartCreateInstance creates the Java object for GetType(), so a managed subclass
			// gets its own Java class; SetHandle takes ownership of the local reference before
			// FinishCreateInstance, so this peer is bound to the Java object by the time
			// construction ends.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='OverlayView']/constructor[@name='OverlayView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe OverlayView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// attrs follows the same rule as context: null becomes a null JNI reference.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		static Delegate cb_getCropViewRect;
		static Delegate GetGetCropViewRectHandler ()
		{
			// Created on first use and reused for every later registration.
			if (cb_getCropViewRect == null)
				cb_getCropViewRect = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCropViewRect));
			return cb_getCropViewRect;
		}

		static IntPtr n_GetCropViewRect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.OverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the Java caller a new local reference to the managed result,
			// or zero when it is null.
			return JNIEnv.ToLocalJniHandle (__this.CropViewRect);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='OverlayView']/method[@name='getCropViewRect' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.RectF CropViewRect {
			[Register ("getCropViewRect", "()Landroid/graphics/RectF;", "GetGetCropViewRectHandler")]
			get {
				const string __id = "getCropViewRect.()Landroid/graphics/RectF;";
				// Virtual dispatch on the Java object; the returned local reference is handed to
				// GetObject, which takes ownership, and a null result gives null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOverlayViewChangeListener;
		static Delegate GetGetOverlayViewChangeListenerHandler ()
		{
			if (cb_getOverlayViewChangeListener == null)
				cb_getOverlayViewChangeListener = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetOverlayViewChangeListener));
			return cb_getOverlayViewChangeListener;
		}

		static IntPtr n_GetOverlayViewChangeListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.OverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OverlayViewChangeListener);
		}

		static Delegate cb_setOverlayViewChangeListener_Lcom_pellavex_ucrop_callback_OverlayViewChangeListener_;
		static Delegate GetSetOverlayViewChangeListener_Lcom_pellavex_ucrop_callback_OverlayViewChangeListener_Handler ()
		{
			if (cb_setOverlayViewChangeListener_Lcom_pellavex_ucrop_callback_OverlayViewChangeListener_ == null)
				cb_setOverlayViewChangeListener_Lcom_pellavex_ucrop_callback_OverlayViewChangeListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetOverlayViewChangeListener_Lcom_pellavex_ucrop_callback_OverlayViewChangeListener_));
			return cb_setOverlayViewChangeListener_Lcom_pellavex_ucrop_callback_OverlayViewChangeListener_;
		}

		static void n_SetOverlayViewChangeListener_Lcom_pellavex_ucrop_callback_OverlayViewChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.OverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Callback.IOverlayViewChangeListener> (native_callback, JniHandleOwnership.DoNotTransfer);
			// Assigned through the virtual property, so a managed override of the setter runs when
			// Java sets the listener.
			__this.OverlayViewChangeListener = callback;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='OverlayView']/method[@name='getOverlayViewChangeListener' and count(parameter)=0]"
		public virtual unsafe global::Pellavex.UCropLib.Callback.IOverlayViewChangeListener OverlayViewChangeListener {
			[Register ("getOverlayViewChangeListener", "()Lcom/pellavex/ucrop/callback/OverlayViewChangeListener;", "GetGetOverlayViewChangeListenerHandler")]
			get {
				const string __id = "getOverlayViewChangeListener.()Lcom/pellavex/ucrop/callback/OverlayViewChangeListener;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Callback.IOverlayViewChangeListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='OverlayView']/method[@name='setOverlayViewChangeListener' and count(parameter)=1 and parameter[1][@type='com.pellavex.ucrop.callback.OverlayViewChangeListener']]"
			[Register ("setOverlayViewChangeListener", "(Lcom/pellavex/ucrop/callback/OverlayViewChangeListener;)V", "GetSetOverlayViewChangeListener_Lcom_pellavex_ucrop_callback_OverlayViewChangeListener_Handler")]
			set {
				const string __id = "setOverlayViewChangeListener.(Lcom/pellavex/ucrop/callback/OverlayViewChangeListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is passed as a null JNI reference; any other value must be a
				// Java.Lang.Object, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_setTargetAspectRatio_F;
		static Delegate GetSetTargetAspectRatio_FHandler ()
		{
			if (cb_setTargetAspectRatio_F == null)
				cb_setTargetAspectRatio_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPF_V (n_SetTargetAspectRatio_F));
			return cb_setTargetAspectRatio_F;
		}

		static void n_SetTargetAspectRatio_F (IntPtr jnienv, IntPtr native__this, float targetAspectRatio)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.OverlayView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java's call to the virtual managed method, so a managed override also takes
			// effect for Java callers.
			__this.SetTargetAspectRatio (targetAspectRatio);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='OverlayView']/method[@name='setTargetAspectRatio' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setTargetAspectRatio", "(F)V", "GetSetTargetAspectRatio_FHandler")]
		public virtual unsafe void SetTargetAspectRatio (float targetAspectRatio)
		{
			const string __id = "setTargetAspectRatio.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The float goes by value as the only JNI argument.
			__args [0] = new JniArgumentValue (targetAspectRatio);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Holds the implementor made by OverlayViewChange without keeping it alive; add and remove
		/// share this field, so all handlers attach to one implementor.
		/// </summary>
		WeakReference weak_implementor___SetOverlayViewChangeListener;

		// Metadata.xml XPath event reference: path="/api/package[@name='com.pellavex.ucrop.view']/class[@name='OverlayView']/event[@name='overlayViewChangeListener']"
		public event global::System.EventHandler<global::Pellavex.UCropLib.Callback.OverlayViewChangeEventArgs> OverlayViewChange {
			add {
				// When no live implementor is held, one is created by
				// __CreateIOverlayViewChangeListenerImplementor, installed as the Java listener
				// through the property setter and remembered weakly; the new handler is then added
				// to its Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Pellavex.UCropLib.Callback.IOverlayViewChangeListener, global::Pellavex.UCropLib.Callback.IOverlayViewChangeListenerImplementor>(
						ref weak_implementor___SetOverlayViewChangeListener,
						__CreateIOverlayViewChangeListenerImplementor,
						__v => OverlayViewChangeListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				// The handler is taken off the implementor; once __IsEmpty reports no handlers
				// left, the Java listener is set to null.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Pellavex.UCropLib.Callback.IOverlayViewChangeListener, global::Pellavex.UCropLib.Callback.IOverlayViewChangeListenerImplementor>(
						ref weak_implementor___SetOverlayViewChangeListener,
						global::Pellavex.UCropLib.Callback.IOverlayViewChangeListenerImplementor.__IsEmpty,
						__v => OverlayViewChangeListener = null,
						__h => __h.Handler -= value);
			}
		}

		global::Pellavex.UCropLib.Callback.IOverlayViewChangeListenerImplementor __CreateIOverlayViewChangeListenerImplementor ()
		{
			// Called only by the add accessor above, when no live implementor is held.
			return new global::Pellavex.UCropLib.Callback.IOverlayViewChangeListenerImplementor (this);
		}
	}
}
