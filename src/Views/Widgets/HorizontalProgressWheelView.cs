/*
 * Wraps a Java view class so managed code can construct it, call its setMiddleLineColor and
 * setScrollingListener methods, and receive its scroll callbacks as .NET events. Calls from
 * managed code go through one shared JniPeerMembers table into Java. Calls from Java arrive at
 * static n_ methods: the handler getters named in Register attributes hand these to the runtime,
 * and each one looks up the managed peer and forwards to its virtual method. The Scroll,
 * ScrollStart and ScrollEnd events share one weakly held listener implementor, and
 * IScrollingListenerInvoker lets managed code call a listener object that lives in Java.
 */
using System;
using Java.Interop;
using Android.Runtime;
namespace Pellavex.UCropLib.Views.Widgets
{
    /// <summary>
    /// Binds this class to the named Java class; DoNotGenerateAcw marks that the Java class already
    /// exists, so no Java wrapper class is emitted for this managed type.
    /// </summary>
    [global::Android.Runtime.Register ("com/pellavex/ucrop/view/widget/HorizontalProgressWheelView", DoNotGenerateAcw=true)]
	public class HorizontalProgressWheelView : global::Android.Views.View {
		/// <summary>
		/// Shared by every instance: it resolves the Java class by name and caches the constructor
		/// and method ids used by the calls below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/view/widget/HorizontalProgressWheelView", typeof (HorizontalProgressWheelView));

		/// <summary>
		/// Handle of the Java class object; `new` hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the base object which Java class and managed type the
		/// wrapped methods belong to, so calls on a managed subclass can be dispatched correctly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the passed reference.
		/// </summary>
		protected HorizontalProgressWheelView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Cached delegate for the Java-to-managed entry point, built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_setMiddleLineColor_I;
#pragma warning disable 0169
		static Delegate GetSetMiddleLineColor_IHandler ()
		{
			if (cb_setMiddleLineColor_I == null)
				cb_setMiddleLineColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMiddleLineColor_I);
			return cb_setMiddleLineColor_I;
		}

		/// <summary>
		/// Entry point Java calls; it finds the managed peer without taking ownership of the
		/// reference and calls the virtual method, so a managed override runs.
		/// </summary>
		static void n_SetMiddleLineColor_I (IntPtr jnienv, IntPtr native__this, int middleLineColor)
		{
			global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMiddleLineColor (middleLineColor);
		}
#pragma warning restore 0169

		static Delegate cb_setScrollingListener_Lcom_pellavex_ucrop_view_widget_HorizontalProgressWheelView_ScrollingListener_;
#pragma warning disable 0169
		static Delegate GetSetScrollingListener_Lcom_pellavex_ucrop_view_widget_HorizontalProgressWheelView_ScrollingListener_Handler ()
		{
			if (cb_setScrollingListener_Lcom_pellavex_ucrop_view_widget_HorizontalProgressWheelView_ScrollingListener_ == null)
				cb_setScrollingListener_Lcom_pellavex_ucrop_view_widget_HorizontalProgressWheelView_ScrollingListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetScrollingListener_Lcom_pellavex_ucrop_view_widget_HorizontalProgressWheelView_ScrollingListener_);
			return cb_setScrollingListener_Lcom_pellavex_ucrop_view_widget_HorizontalProgressWheelView_ScrollingListener_;
		}

		/// <summary>
		/// Same pattern as the color handler, with one extra step that turns the listener reference
		/// into its managed wrapper before forwarding.
		/// </summary>
		static void n_SetScrollingListener_Lcom_pellavex_ucrop_view_widget_HorizontalProgressWheelView_ScrollingListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scrollingListener)
		{
			global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener is typed nullable, so a null listener from Java reaches
			// SetScrollingListener as null.
			global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView.IScrollingListener? scrollingListener = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView.IScrollingListener> (native_scrollingListener, JniHandleOwnership.DoNotTransfer);
			__this.SetScrollingListener (scrollingListener);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe HorizontalProgressWheelView (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this wrapper is bound to a Java object, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is sent to Java as a null reference rather than rejected here.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The Java object is created for GetType(), so a managed subclass gets its own Java
			// class; the steps must run in this order because FinishCreateInstance works on this,
			// which has no Java object until SetHandle takes the new local reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe HorizontalProgressWheelView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe HorizontalProgressWheelView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new JniArgumentValue (defStyleAttr);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe HorizontalProgressWheelView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr, int defStyleRes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new JniArgumentValue (defStyleAttr);
			__args [3] = new JniArgumentValue (defStyleRes);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", this, __args);
		}

		[global::Android.Runtime.Register ("setMiddleLineColor", "(I)V", "GetSetMiddleLineColor_IHandler")]
		public unsafe virtual void SetMiddleLineColor (int middleLineColor)
		{
			const string __id = "setMiddleLineColor.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (middleLineColor);
			// Looks up the method by its name-and-signature key in _members and calls it virtually
			// on the Java object.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		[global::Android.Runtime.Register ("setScrollingListener", "(Lcom/pellavex/ucrop/view/widget/HorizontalProgressWheelView$ScrollingListener;)V", "GetSetScrollingListener_Lcom_pellavex_ucrop_view_widget_HorizontalProgressWheelView_ScrollingListener_Handler")]
		public unsafe virtual void SetScrollingListener (global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView.IScrollingListener? scrollingListener)
		{
			const string __id = "setScrollingListener.(Lcom/pellavex/ucrop/view/widget/HorizontalProgressWheelView$ScrollingListener;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The listener must be a Java.Lang.Object, or this cast throws InvalidCastException;
			// null becomes a null Java reference.
			__args [0] = new JniArgumentValue ((scrollingListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scrollingListener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Weak reference to the one implementor that all three events share; once it is collected,
		/// the next subscription creates and registers a fresh one.
		/// </summary>
		WeakReference? weak_implementor_SetScrollingListener;

		/// <summary>
		/// Factory that AddEventHandler calls when no live implementor exists; passing this makes
		/// the view the sender of every event.
		/// </summary>
		IScrollingListenerImplementor __CreateIScrollingListenerImplementor ()
		{
			return new IScrollingListenerImplementor (this);
		}

		/// <summary>
		/// Adding a handler registers the shared implementor through SetScrollingListener if
		/// needed, then appends to its OnScrollHandler.
		/// </summary>
		public event EventHandler<ScrollEventArgs> Scroll {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView.IScrollingListener, global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView.IScrollingListenerImplementor> (
						ref weak_implementor_SetScrollingListener, 
						__CreateIScrollingListenerImplementor,
						SetScrollingListener,
						(__h) => __h.OnScrollHandler += value);
			}
			// Removal unhooks the handler and, when __IsEmpty reports no handlers left on any of
			// the three events, sets the Java listener to null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView.IScrollingListener, global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView.IScrollingListenerImplementor>(
						ref weak_implementor_SetScrollingListener, 
						global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView.IScrollingListenerImplementor.__IsEmpty,
						(__v) => SetScrollingListener(null),
						(__h) => __h.OnScrollHandler -= value);
			}
		}

		/// <summary>
		/// Shares the implementor with Scroll, so subscribing here does not register a second Java
		/// listener.
		/// </summary>
		public event EventHandler ScrollEnd {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView.IScrollingListener, global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView.IScrollingListenerImplementor> (
						ref weak_implementor_SetScrollingListener, 
						__CreateIScrollingListenerImplementor,
						SetScrollingListener,
						(__h) => __h.OnScrollEndHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView.IScrollingListener, global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView.IScrollingListenerImplementor>(
						ref weak_implementor_SetScrollingListener, 
						global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView.IScrollingListenerImplementor.__IsEmpty,
						(__v) => SetScrollingListener(null),
						(__h) => __h.OnScrollEndHandler -= value);
			}
		}

		/// <summary>
		/// Same shared implementor; only OnScrollStartHandler is changed.
		/// </summary>
		public event EventHandler ScrollStart {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView.IScrollingListener, global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView.IScrollingListenerImplementor> (
						ref weak_implementor_SetScrollingListener, 
						__CreateIScrollingListenerImplementor,
						SetScrollingListener,
						(__h) => __h.OnScrollStartHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView.IScrollingListener, global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView.IScrollingListenerImplementor>(
						ref weak_implementor_SetScrollingListener, 
						global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView.IScrollingListenerImplementor.__IsEmpty,
						(__v) => SetScrollingListener(null),
						(__h) => __h.OnScrollStartHandler -= value);
			}
		}

		/// <summary>
		/// Managed view of the Java nested listener interface; the third Register argument names
		/// the invoker type that wraps Java objects implementing it.
		/// </summary>
		[global::Android.Runtime.Register ("com/pellavex/ucrop/view/widget/HorizontalProgressWheelView$ScrollingListener", "", "Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView/IScrollingListenerInvoker")]
		public interface IScrollingListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
		{
			/// <summary>
			/// Each Register entry names the static handler getter in IScrollingListenerInvoker
			/// that supplies the native entry point for that method.
			/// </summary>
			[global::Android.Runtime.Register ("onScroll", "(FF)V", "GetOnScroll_FFHandler:Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView/IScrollingListenerInvoker, Pellavex.uCrop.Native")]
			void OnScroll (float delta, float totalDistance);

			[global::Android.Runtime.Register ("onScrollEnd", "()V", "GetOnScrollEndHandler:Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView/IScrollingListenerInvoker, Pellavex.uCrop.Native")]
			void OnScrollEnd ();

			[global::Android.Runtime.Register ("onScrollStart", "()V", "GetOnScrollStartHandler:Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView/IScrollingListenerInvoker, Pellavex.uCrop.Native")]
			void OnScrollStart ();
		}

		/// <summary>
		/// Wraps a Java object that implements the listener so managed code can call its three
		/// methods over JNI.
		/// </summary>
		[global::Android.Runtime.Register ("com/pellavex/ucrop/view/widget/HorizontalProgressWheelView$ScrollingListener", DoNotGenerateAcw=true)]
		internal class IScrollingListenerInvoker : global::Java.Lang.Object, IScrollingListener {
			public static IScrollingListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IScrollingListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle of another type throws
			/// InvalidCastException, with both class names, instead of being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pellavex.ucrop.view.widget.HorizontalProgressWheelView.ScrollingListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference taken in the constructor; zeroing it keeps a
			/// second Dispose from deleting it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			IntPtr class_ref;

			/// <summary>
			/// Takes the object's runtime class as a global reference and frees the local one, so
			/// method ids below are resolved against the class actually implementing the interface.
			/// </summary>
			public IScrollingListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr jclass = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (jclass);
				JNIEnv.DeleteLocalRef (jclass);
			}

			/// <summary>
			/// The interface's own class, used by Validate for the instance-of check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			/// <summary>
			/// Peer members for the listener interface; inside this class the name hides the outer
			/// view's _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/view/widget/HorizontalProgressWheelView$ScrollingListener", typeof (IScrollingListenerInvoker));

			static Delegate cb_onScroll_FF;
#pragma warning disable 0169
			static Delegate GetOnScroll_FFHandler ()
			{
				if (cb_onScroll_FF == null)
					cb_onScroll_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_OnScroll_FF);
				return cb_onScroll_FF;
			}

			/// <summary>
			/// Java calls this when a managed listener implementation receives onScroll; the two
			/// floats are forwarded unchanged.
			/// </summary>
			static void n_OnScroll_FF (IntPtr jnienv, IntPtr native__this, float delta, float totalDistance)
			{
				global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView.IScrollingListener __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView.IScrollingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnScroll (delta, totalDistance);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method id, looked up once against class_ref on the first call and
			/// reused.
			/// </summary>
			IntPtr id_onScroll_FF;
			public unsafe void OnScroll (float delta, float totalDistance)
			{
				if (id_onScroll_FF == IntPtr.Zero)
					id_onScroll_FF = JNIEnv.GetMethodID (class_ref, "onScroll", "(FF)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (delta);
				__args [1] = new JValue (totalDistance);
				// Calls the Java method on the wrapped object with delta and totalDistance as JNI
				// float arguments.
				JNIEnv.CallVoidMethod (Handle, id_onScroll_FF, __args);
			}

			static Delegate cb_onScrollEnd;
#pragma warning disable 0169
			static Delegate GetOnScrollEndHandler ()
			{
				if (cb_onScrollEnd == null)
					cb_onScrollEnd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnScrollEnd);
				return cb_onScrollEnd;
			}

			static void n_OnScrollEnd (IntPtr jnienv, IntPtr native__this)
			{
				global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView.IScrollingListener __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView.IScrollingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnScrollEnd ();
			}
#pragma warning restore 0169

			IntPtr id_onScrollEnd;
			/// <summary>
			/// Same lazy method-id lookup as OnScroll, with no arguments to marshal.
			/// </summary>
			public void OnScrollEnd ()
			{
				if (id_onScrollEnd == IntPtr.Zero)
					id_onScrollEnd = JNIEnv.GetMethodID (class_ref, "onScrollEnd", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onScrollEnd);
			}

			static Delegate cb_onScrollStart;
#pragma warning disable 0169
			static Delegate GetOnScrollStartHandler ()
			{
				if (cb_onScrollStart == null)
					cb_onScrollStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnScrollStart);
				return cb_onScrollStart;
			}

			static void n_OnScrollStart (IntPtr jnienv, IntPtr native__this)
			{
				global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView.IScrollingListener __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Views.Widgets.HorizontalProgressWheelView.IScrollingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnScrollStart ();
			}
#pragma warning restore 0169

			IntPtr id_onScrollStart;
			/// <summary>
			/// Same lazy method-id lookup as OnScrollEnd.
			/// </summary>
			public void OnScrollStart ()
			{
				if (id_onScrollStart == IntPtr.Zero)
					id_onScrollStart = JNIEnv.GetMethodID (class_ref, "onScrollStart", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onScrollStart);
			}

		}

		/// <summary>
		/// Carries the two onScroll values unchanged, so a Java call with delta 2.5 and
		/// totalDistance 40 gives Delta 2.5 and TotalDistance 40.
		/// </summary>
		public class ScrollEventArgs : global::System.EventArgs {
			public ScrollEventArgs (float delta, float totalDistance)
			{
				this.delta = delta;
				this.totalDistance = totalDistance;
			}

			public float Delta {
				get { return delta; }
			}
			float delta;

			public float TotalDistance {
				get { return totalDistance; }
			}
			float totalDistance;
		}

		/// <summary>
		/// Listener object registered with Java for the events; its Java class lives under the mono
		/// package name shown and forwards each callback to the matching handler field.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/pellavex/ucrop/view/widget/HorizontalProgressWheelView_ScrollingListenerImplementor")]
		internal sealed class IScrollingListenerImplementor : global::Java.Lang.Object, IScrollingListener {
			/// <summary>
			/// The object passed in at creation, here the view, used as the sender of every raised
			/// event.
			/// </summary>
			object sender;

			public IScrollingListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pellavex/ucrop/view/widget/HorizontalProgressWheelView_ScrollingListenerImplementor", "()V"), 
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169
			/// <summary>
			/// Public so the event accessors' lambdas can combine and remove delegates on it
			/// directly.
			/// </summary>
			public EventHandler<HorizontalProgressWheelView.ScrollEventArgs>? OnScrollHandler;
#pragma warning restore 0169

			public void OnScroll (float delta, float totalDistance)
			{
				// Copied to a local first so a handler removed between the null check and the call
				// cannot cause a null invocation.
				global::System.EventHandler<HorizontalProgressWheelView.ScrollEventArgs>? handler = OnScrollHandler;
				if (handler != null)
					handler (sender, new HorizontalProgressWheelView.ScrollEventArgs (delta, totalDistance));
			}

#pragma warning disable 0169
			public EventHandler? OnScrollEndHandler;
#pragma warning restore 0169

			public void OnScrollEnd ()
			{
				global::System.EventHandler? handler = OnScrollEndHandler;
				if (handler != null)
					handler (sender, new global::System.EventArgs ());
			}

#pragma warning disable 0169
			public EventHandler? OnScrollStartHandler;
#pragma warning restore 0169

			public void OnScrollStart ()
			{
				global::System.EventHandler? handler = OnScrollStartHandler;
				if (handler != null)
					handler (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// True only when all three handler lists are null. Example: with Scroll and ScrollEnd
			/// subscribed, removing Scroll leaves ScrollEnd set, so the Java listener stays;
			/// removing ScrollEnd then makes this true and the listener is cleared.
			/// </summary>
			internal static bool __IsEmpty (IScrollingListenerImplementor value)
			{
				return value.OnScrollHandler == null &&
				       value.OnScrollEndHandler == null &&
				       value.OnScrollStartHandler == null;
			}
		}
	}
}
