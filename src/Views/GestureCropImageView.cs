/*
 * Exposes a Java crop view to C# as a managed subclass of CropImageView, passing construction and
 * four gesture-related properties across JNI. Managed property calls go through the shared
 * _members table, looked up by Java method name and signature. When Java calls one of those
 * methods on an object whose managed type overrides it, a cached connector delegate routes the
 * call into a static n_ method. That method finds the managed peer and reads or writes its virtual
 * property. Each constructor either adopts an existing Java object or creates one in two steps,
 * with the handle set between them.
 */
using System;
using Android.Runtime;

namespace Pellavex.UCropLib.Views
{
	// Metadata.xml XPath class reference: path="/package/class[@name='GestureCropImageView']"
	[global::Android.Runtime.Register ("com/pellavex/ucrop/view/GestureCropImageView", DoNotGenerateAcw=true)]
	public class GestureCropImageView : global::Pellavex.UCropLib.Views.CropImageView
	{
		/// <summary>
		/// Single per-type table of Java class and member IDs. Every constructor and accessor below
		/// resolves its Java method through it by name and JNI signature, so those strings must
		/// match the Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pellavex/ucrop/view/GestureCropImageView", typeof (GestureCropImageView));

		/// <summary>
		/// Overridden so that members inherited from the base class resolve against this type's
		/// table rather than CropImageView's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Raw JNI reference to the Java class held by _members, for other binding code in the
		/// assembly that needs the class handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This is the Java class this binding stands for. The runtime compares it with an
		/// instance's actual class when choosing how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, compared with an instance's runtime type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when wrapping a Java object that already exists. The transfer
		/// argument says whether this wrapper takes over the passed reference.
		/// </summary>
		protected GestureCropImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Connector delegates are created on first request and then reused. Holding them in static
		/// fields keeps them reachable for as long as Java may call them.
		/// </summary>
		static Delegate cb_getDoubleTapScaleSteps;

		static Delegate cb_setDoubleTapScaleSteps_I;

		static Delegate cb_getDoubleTapTargetScale;

		static Delegate cb_isRotateEnabled;

		static Delegate cb_setRotateEnabled_Z;

		static Delegate cb_isScaleEnabled;

		static Delegate cb_setScaleEnabled_Z;

		// Metadata.xml XPath constructor reference: path="/package/class[@name='GestureCropImageView']/constructor[@name='GestureCropImageView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe GestureCropImageView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this peer. Creating
			// another here would leave the wrapper holding two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			// The argument buffer lives on the stack only while this constructor runs. A null
			// context is sent as a null JNI reference.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Passing GetType() lets a managed subclass get an instance of its own Java peer class
			// rather than this base Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// Takes ownership of the local reference returned by StartCreateInstance. It must
			// happen before FinishCreateInstance, so that calls the Java constructor makes back
			// into overridden members can find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Must use the same signature and arguments as StartCreateInstance so the matching
			// Java constructor completes the object.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/package/class[@name='GestureCropImageView']/constructor[@name='GestureCropImageView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe GestureCropImageView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same adopt-or-create sequence as the one-argument constructor, with the attribute
			// set added.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// A null attrs is passed as a null JNI reference, not rejected.
			__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/package/class[@name='GestureCropImageView']/constructor[@name='GestureCropImageView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe GestureCropImageView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// The style is passed as a plain JNI int, with no range check on this side.
			__args [2] = new global::Java.Interop.JniArgumentValue (defStyle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
		}

		/// <summary>
		/// Returns the connector named in the getter's Register attribute. The runtime requests it
		/// when a managed subclass overrides the property; the delegate is built only on the first
		/// call.
		/// </summary>
		static Delegate GetGetDoubleTapScaleStepsHandler ()
		{
			if (cb_getDoubleTapScaleSteps == null)
				cb_getDoubleTapScaleSteps = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDoubleTapScaleSteps);
			return cb_getDoubleTapScaleSteps;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer leaves native__this owned by the caller. Because
		/// the property is virtual, a subclass override supplies the value returned to Java.
		/// </summary>
		static int n_GetDoubleTapScaleSteps (IntPtr jnienv, IntPtr native__this)
		{
			global::Pellavex.UCropLib.Views.GestureCropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.GestureCropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DoubleTapScaleSteps;
		}

		static Delegate GetSetDoubleTapScaleSteps_IHandler ()
		{
			if (cb_setDoubleTapScaleSteps_I == null)
				cb_setDoubleTapScaleSteps_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDoubleTapScaleSteps_I);
			return cb_setDoubleTapScaleSteps_I;
		}

		static void n_SetDoubleTapScaleSteps_I (IntPtr jnienv, IntPtr native__this, int doubleTapScaleSteps)
		{
			global::Pellavex.UCropLib.Views.GestureCropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.GestureCropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual setter lets a managed override observe writes that
			// start in Java.
			__this.DoubleTapScaleSteps = doubleTapScaleSteps;
		}

		/// <summary>
		/// Overridable count of double-tap scale steps. No managed field holds it; every read and
		/// write goes to the Java getter or setter unchanged.
		/// </summary>
		public virtual unsafe int DoubleTapScaleSteps {
			// Metadata.xml XPath method reference: path="/package/class[@name='GestureCropImageView']/method[@name='getDoubleTapScaleSteps' and count(parameter)=0]"
			[Register ("getDoubleTapScaleSteps", "()I", "GetGetDoubleTapScaleStepsHandler")]
			get {
				// The key is the Java name, a dot, then the JNI signature; _members caches the
				// method ID under it.
				const string __id = "getDoubleTapScaleSteps.()I";
				// Dispatches virtually when this is exactly this type, but calls the Java method
				// nonvirtually for a managed subclass. That way an override calling base does not
				// loop back into itself.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setDoubleTapScaleSteps", "(I)V", "GetSetDoubleTapScaleSteps_IHandler")]
			set {
				const string __id = "setDoubleTapScaleSteps.(I)V";
				// Only the setter needs an argument buffer; the getter passes null because the
				// Java method takes no arguments.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for the read-only target-scale getter. Only a getter is bound here, so there
		/// is no setter connector.
		/// </summary>
		static Delegate GetGetDoubleTapTargetScaleHandler ()
		{
			if (cb_getDoubleTapTargetScale == null)
				cb_getDoubleTapTargetScale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetDoubleTapTargetScale);
			return cb_getDoubleTapTargetScale;
		}

		static float n_GetDoubleTapTargetScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Pellavex.UCropLib.Views.GestureCropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.GestureCropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the protected virtual property, so a subclass override decides what
			// scale Java receives.
			return __this.DoubleTapTargetScale;
		}

		/// <summary>
		/// Protected and read-only. The JNI float is returned as is, with no managed-side
		/// adjustment.
		/// </summary>
		protected virtual unsafe float DoubleTapTargetScale {
			// Metadata.xml XPath method reference: path="/package/class[@name='GestureCropImageView']/method[@name='getDoubleTapTargetScale' and count(parameter)=0]"
			[Register ("getDoubleTapTargetScale", "()F", "GetGetDoubleTapTargetScaleHandler")]
			get {
				const string __id = "getDoubleTapTargetScale.()F";
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Connector for reading the rotation flag, built once and then reused.
		/// </summary>
		static Delegate GetIsRotateEnabledHandler ()
		{
			if (cb_isRotateEnabled == null)
				cb_isRotateEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRotateEnabled);
			return cb_isRotateEnabled;
		}

		static bool n_IsRotateEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Pellavex.UCropLib.Views.GestureCropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.GestureCropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned bool is converted to a JNI boolean for the Java caller.
			return __this.RotateEnabled;
		}

		static Delegate GetSetRotateEnabled_ZHandler ()
		{
			if (cb_setRotateEnabled_Z == null)
				cb_setRotateEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRotateEnabled_Z);
			return cb_setRotateEnabled_Z;
		}

		/// <summary>
		/// Java passes the flag as a JNI boolean. It goes to the virtual setter, so an override
		/// sees writes made from Java.
		/// </summary>
		static void n_SetRotateEnabled_Z (IntPtr jnienv, IntPtr native__this, bool rotateEnabled)
		{
			global::Pellavex.UCropLib.Views.GestureCropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.GestureCropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RotateEnabled = rotateEnabled;
		}

		/// <summary>
		/// Rotation flag read and written through isRotateEnabled and setRotateEnabled. No managed
		/// copy is kept, so the value always reflects the Java object.
		/// </summary>
		public virtual unsafe bool RotateEnabled {
			// Metadata.xml XPath method reference: path="/package/class[@name='GestureCropImageView']/method[@name='isRotateEnabled' and count(parameter)=0]"
			[Register ("isRotateEnabled", "()Z", "GetIsRotateEnabledHandler")]
			get {
				const string __id = "isRotateEnabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setRotateEnabled", "(Z)V", "GetSetRotateEnabled_ZHandler")]
			set {
				const string __id = "setRotateEnabled.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The bool is wrapped as a JNI boolean argument.
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Connector for reading the scale flag, following the same lazy pattern as the rotation
		/// flag.
		/// </summary>
		static Delegate GetIsScaleEnabledHandler ()
		{
			if (cb_isScaleEnabled == null)
				cb_isScaleEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsScaleEnabled);
			return cb_isScaleEnabled;
		}

		static bool n_IsScaleEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Pellavex.UCropLib.Views.GestureCropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.GestureCropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The scale flag comes from the virtual getter, so a subclass can override what Java
			// sees.
			return __this.ScaleEnabled;
		}

		static Delegate GetSetScaleEnabled_ZHandler ()
		{
			if (cb_setScaleEnabled_Z == null)
				cb_setScaleEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetScaleEnabled_Z);
			return cb_setScaleEnabled_Z;
		}

		/// <summary>
		/// Java's writes to the scale flag reach the managed virtual setter.
		/// </summary>
		static void n_SetScaleEnabled_Z (IntPtr jnienv, IntPtr native__this, bool scaleEnabled)
		{
			global::Pellavex.UCropLib.Views.GestureCropImageView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.GestureCropImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleEnabled = scaleEnabled;
		}

		/// <summary>
		/// Scale flag backed only by the Java object, read via isScaleEnabled and written via
		/// setScaleEnabled.
		/// </summary>
		public virtual unsafe bool ScaleEnabled {
			// Metadata.xml XPath method reference: path="/package/class[@name='GestureCropImageView']/method[@name='isScaleEnabled' and count(parameter)=0]"
			[Register ("isScaleEnabled", "()Z", "GetIsScaleEnabledHandler")]
			get {
				const string __id = "isScaleEnabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setScaleEnabled", "(Z)V", "GetSetScaleEnabled_ZHandler")]
			set {
				const string __id = "setScaleEnabled.(Z)V";
				// The bool value is wrapped as the single JNI argument to setScaleEnabled.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
