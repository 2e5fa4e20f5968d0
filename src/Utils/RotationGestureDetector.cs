/*
 * Lets C# code use a Java rotation gesture detector: it is built with a listener, fed MotionEvents
 * through OnTouchEvent, and exposes a float Angle. The listener contract,
 * IOnRotationGestureListener, has three bridges. An invoker calls a Java-implemented listener from
 * C#. An implementor is a Java object that forwards onRotation into a C# EventHandler with
 * RotationGestureEventArgs. SimpleOnRotationGestureListener is a base class whose OnRotation
 * forwards to Java. The static n_ methods are the entry points Java uses to reach managed
 * overrides; each resolves the managed peer from the Java this reference before calling the
 * matching C# member.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Pellavex.UCropLib.Utils
{
	[global::Android.Runtime.Register("com/pellavex/ucrop/util/RotationGestureDetector", DoNotGenerateAcw=true)]
	public class RotationGestureDetector : global::Java.Lang.Object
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

		protected RotationGestureDetector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register(".ctor", "(Lcom/pellavex/ucrop/util/RotationGestureDetector$OnRotationGestureListener;)V", "")]
		public unsafe RotationGestureDetector (global::Pellavex.UCropLib.Utils.RotationGestureDetector.IOnRotationGestureListener listener)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The listener's Handle is passed to the Java constructor; a null listener reaches
			// Java as null.
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pellavex/ucrop/util/RotationGestureDetector$OnRotationGestureListener;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);	
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/pellavex/ucrop/util/RotationGestureDetector$OnRotationGestureListener;)V", this, __args);
		}
		/// <summary>
		/// Callback delegates for getAngle and onTouchEvent. Each is created once, on demand, by
		/// its Get...Handler method and then reused.
		/// </summary>
		static Delegate cb_getAngle;
		static Delegate cb_onTouchEvent_Landroid_view_MotionEvent_;
		static Delegate GetGetAngleHandler ()
		{
			if (cb_getAngle == null)
				cb_getAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Single>) n_GetAngle);
			return cb_getAngle;
		}

		/// <summary>
		/// Called from Java when getAngle is dispatched to a managed object. It looks up the peer
		/// without owning the reference and returns its Angle.
		/// </summary>
		static float n_GetAngle (IntPtr jnienv, IntPtr native__this)
		{
			global::Pellavex.UCropLib.Utils.RotationGestureDetector __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Utils.RotationGestureDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Angle;
		}

		public virtual unsafe float Angle {
			[Register ("getAngle", "()F", "GetGetAngleHandler")]
			get {
				const string __id = "getAngle.()F";
				try {
					// Dispatches through the Java virtual method, so the angle comes from
					// whichever getAngle the Java object implements.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate GetOnTouchEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onTouchEvent_Landroid_view_MotionEvent_ == null)
				cb_onTouchEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, Boolean>) n_OnTouchEvent_Landroid_view_MotionEvent_);
			return cb_onTouchEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Java-to-managed bridge for onTouchEvent. The detector and the MotionEvent are both
		/// wrapped without taking ownership, because the references belong to the calling Java
		/// frame. The managed OnTouchEvent result is returned to Java.
		/// </summary>
		static bool n_OnTouchEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Pellavex.UCropLib.Utils.RotationGestureDetector __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Utils.RotationGestureDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			return __this.OnTouchEvent (e);
		}

		[Register ("onTouchEvent", "(Landroid/view/MotionEvent;)Z", "GetOnTouchEvent_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnTouchEvent (global::Android.Views.MotionEvent e)
		{
			const string __id = "onTouchEvent.(Landroid/view/MotionEvent;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// Returns the Java method's boolean unchanged; a null event is passed to Java as
				// null.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/util/RotationGestureDetector", typeof (RotationGestureDetector));

		/// <summary>
		/// Managed wrapper for a listener object implemented in Java, so OnRotation calls from C#
		/// reach the Java onRotation through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("com/pellavex/ucrop/util/RotationGestureDetector$OnRotationGestureListener", DoNotGenerateAcw=true)]
		internal class IOnRotationGestureListenerInvoker : global::Java.Lang.Object, IOnRotationGestureListener {
			/// <summary>
			/// The JNI class of the listener interface itself, used only by Validate to check
			/// incoming handles.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object. The constructor
			/// creates it and Dispose releases it; OnRotation looks up its method ID against it.
			/// </summary>
			IntPtr class_ref;

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IOnRotationGestureListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return GetObject<IOnRotationGestureListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. A Java object that does not
			/// implement the interface is rejected with an InvalidCastException naming its actual
			/// class, instead of being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.pellavex.ucrop.util.RotationGestureDetector.OnRotationGestureListener"));
				return handle;
			}

			/// <summary>
			/// Frees the class global reference and zeroes it, so a repeated Dispose does not
			/// delete it twice. The base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnRotationGestureListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that does not stay valid past the
				// current JNI frame. It is therefore promoted to a global reference, and the local
				// one is deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onRotation_Lcom_pellavex_ucrop_util_RotationGestureDetector_;
#pragma warning disable 0169
			static Delegate GetOnRotation_Lcom_pellavex_ucrop_util_RotationGestureDetector_Handler ()
			{
				if (cb_onRotation_Lcom_pellavex_ucrop_util_RotationGestureDetector_ == null)
					cb_onRotation_Lcom_pellavex_ucrop_util_RotationGestureDetector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, Boolean>) n_OnRotation_Lcom_pellavex_ucrop_util_RotationGestureDetector_);
				return cb_onRotation_Lcom_pellavex_ucrop_util_RotationGestureDetector_;
			}

			/// <summary>
			/// Java calls this through the handler registered on the interface method. Both
			/// arguments are wrapped without taking ownership, and the call goes to whichever
			/// managed IOnRotationGestureListener owns the Java this.
			/// </summary>
			static bool n_OnRotation_Lcom_pellavex_ucrop_util_RotationGestureDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rotationDetector)
			{
				global::Pellavex.UCropLib.Utils.RotationGestureDetector.IOnRotationGestureListener __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Utils.RotationGestureDetector.IOnRotationGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Pellavex.UCropLib.Utils.RotationGestureDetector rotationDetector = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Utils.RotationGestureDetector> (native_rotationDetector, JniHandleOwnership.DoNotTransfer);
				return __this.OnRotation (rotationDetector);
			}
#pragma warning restore 0169

			IntPtr id_onRotation_Lcom_pellavex_ucrop_util_RotationGestureDetector_;
			public unsafe bool OnRotation (global::Pellavex.UCropLib.Utils.RotationGestureDetector rotationDetector)
			{
				// The method ID is looked up once per invoker, on the first call, and cached in
				// the field above. A null detector is sent as Java null.
				if (id_onRotation_Lcom_pellavex_ucrop_util_RotationGestureDetector_ == IntPtr.Zero)
					id_onRotation_Lcom_pellavex_ucrop_util_RotationGestureDetector_ = JNIEnv.GetMethodID (class_ref, "onRotation", "(Lcom/pellavex/ucrop/util/RotationGestureDetector;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (rotationDetector == null ? IntPtr.Zero : rotationDetector.Handle);
				return JNIEnv.CallBooleanMethod (Handle, id_onRotation_Lcom_pellavex_ucrop_util_RotationGestureDetector_, __args);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/util/RotationGestureDetector$OnRotationGestureListener", typeof (IOnRotationGestureListenerInvoker));
		}

		/// <java-name>
		///     com/pellavex/ucrop/util/RotationGestureDetector$OnRotationGestureListener
		/// </java-name>
		[global::Android.Runtime.Register ("com/pellavex/ucrop/util/RotationGestureDetector$OnRotationGestureListener", "", "Pellavex.UCropLib.Utils.RotationGestureDetector/IOnRotationGestureListenerInvoker")]
		public interface IOnRotationGestureListener : IJavaObject, IDisposable, IJavaPeerable
		{

			[global::Android.Runtime.Register ("onRotation", "(Lcom/pellavex/ucrop/util/RotationGestureDetector;)Z", "GetOnRotation_Lcom_pellavex_ucrop_util_RotationGestureDetector_Handler:Pellavex.UCropLib.Utils.RotationGestureDetector/IOnRotationGestureListenerInvoker, Pellavex.uCrop.Native")]
			bool OnRotation (global::Pellavex.UCropLib.Utils.RotationGestureDetector rotationDetector);

		}

		/// <summary>
		/// Event data for the implementor. It carries the detector that reported the rotation and a
		/// Handled flag; handlers may set the flag, and it becomes the listener's return value.
		/// </summary>
		public class RotationGestureEventArgs : global::System.EventArgs
		{
			public RotationGestureEventArgs (bool handled, global::Pellavex.UCropLib.Utils.RotationGestureDetector rotationDetector)
			{
				this.handled = handled;
				this.rotationDetector = rotationDetector;
			}

			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			global::Pellavex.UCropLib.Utils.RotationGestureDetector rotationDetector;
			public global::Pellavex.UCropLib.Utils.RotationGestureDetector RotationDetector {
				get { return rotationDetector; }
			}
		}
		/// <summary>
		/// A Java-side object whose onRotation raises Handler with the stored sender, so C# event
		/// handlers can stand in for a Java listener.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/pellavex/ucrop/util/RotationGestureDetector_OnRotationGestureListenerImplementor")]
		internal sealed class IOnRotationGestureListenerImplementor : global::Java.Lang.Object, IOnRotationGestureListener {

			object sender;

			public IOnRotationGestureListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pellavex/ucrop/util/RotationGestureDetector_OnRotationGestureListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// FinishCreateInstance completes the Java no-argument constructor started in the
				// base initializer. The sender is kept and passed to every Handler call.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public System.EventHandler<RotationGestureEventArgs> Handler;
			public bool OnRotation (global::Pellavex.UCropLib.Utils.RotationGestureDetector rotationDetector)
			{
				// Copies the delegate first, so the null check and the call see the same value
				// even if handlers are removed meanwhile.
				var __h = Handler;
				if (__h == null)
					return false;
				// Handled starts as true, so a handler that leaves it alone reports the rotation
				// as handled. Multicast handlers share one args object, so the last one to set
				// Handled decides: if the first sets false and the second does nothing, the result
				// is false. With no handler at all, the method returns false.
				var __e = new RotationGestureEventArgs (true, rotationDetector);
				__h (sender, __e);
				return __e.Handled;
			}

			/// <summary>
			/// True when no handler is attached.
			/// </summary>
			internal static bool __IsEmpty (IOnRotationGestureListenerImplementor value) {
				return value.Handler == null;
			}
		}
		/// <summary>
		/// Managed peer for a Java base listener class. It can be subclassed in C# to override
		/// OnRotation, or used as is, in which case OnRotation forwards to the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("com/pellavex/ucrop/util/RotationGestureDetector$SimpleOnRotationGestureListener", DoNotGenerateAcw=true)]
		public class SimpleOnRotationGestureListener : global::Java.Lang.Object, IOnRotationGestureListener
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

			protected SimpleOnRotationGestureListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register(".ctor", "()V", "")]
			public unsafe SimpleOnRotationGestureListener ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when one is already bound to this peer.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);	
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
			static Delegate cb_onRotation_Lcom_pellavex_ucrop_util_RotationGestureDetector_;
			static Delegate GetOnRotation_Lcom_pellavex_ucrop_util_RotationGestureDetector_Handler ()
			{
				if (cb_onRotation_Lcom_pellavex_ucrop_util_RotationGestureDetector_ == null)
					cb_onRotation_Lcom_pellavex_ucrop_util_RotationGestureDetector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, Boolean>) n_OnRotation_Lcom_pellavex_ucrop_util_RotationGestureDetector_);
				return cb_onRotation_Lcom_pellavex_ucrop_util_RotationGestureDetector_;
			}

			/// <summary>
			/// Java entry point that resolves the managed listener and detector peers, then calls
			/// the managed OnRotation, which reaches a C# override if there is one.
			/// </summary>
			static bool n_OnRotation_Lcom_pellavex_ucrop_util_RotationGestureDetector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rotationDetector)
			{
				global::Pellavex.UCropLib.Utils.RotationGestureDetector.SimpleOnRotationGestureListener __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Utils.RotationGestureDetector.SimpleOnRotationGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Pellavex.UCropLib.Utils.RotationGestureDetector rotationDetector = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Utils.RotationGestureDetector> (native_rotationDetector, JniHandleOwnership.DoNotTransfer);
				return __this.OnRotation (rotationDetector);
			}

			[Register ("onRotation", "(Lcom/pellavex/ucrop/util/RotationGestureDetector;)Z", "GetOnRotation_Lcom_pellavex_ucrop_util_RotationGestureDetector_Handler")]
			public virtual unsafe bool OnRotation (global::Pellavex.UCropLib.Utils.RotationGestureDetector rotationDetector)
			{
				const string __id = "onRotation.(Lcom/pellavex/ucrop/util/RotationGestureDetector;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (rotationDetector == null ? IntPtr.Zero : rotationDetector.Handle);
					// Calls the Java onRotation and returns its boolean; a null detector is sent
					// as Java null.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/util/RotationGestureDetector$SimpleOnRotationGestureListener", typeof (SimpleOnRotationGestureListener));
		}

	}
}
