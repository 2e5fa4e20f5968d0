/*
 * Exposes a Java image-cropping class, UCrop, and its nested Options class to C# through JNI. Each
 * wrapper member looks up its Java class handle and method ID once, caches them in static fields,
 * packs its arguments into a stack-allocated JValue array, and calls into Java. Object results
 * become managed peers that take ownership of the returned local reference. Overridable members
 * also have a connector delegate and a static n_ callback, so that a Java call on an object backed
 * by a managed subclass reaches the C# override. The instance API supports chaining: Of returns a
 * UCrop, each With... method returns a UCrop, Start takes an activity or fragment, and the static
 * Get... methods read values back from an Intent.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Pellavex.UCropLib
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop']"
	[global::Android.Runtime.Register ("com/pellavex/ucrop/UCrop", DoNotGenerateAcw=true)]
	public class UCrop : global::Java.Lang.Object {


		/// <summary>
		/// The key strings and numbers below mirror the Java static fields named in each Register
		/// attribute. Because they are C# const values, their text is copied into every assembly
		/// that reads them at build time. A change here reaches callers only after they are rebuilt
		/// against this library.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_ASPECT_RATIO_X")]
		public const string ExtraAspectRatioX = (string) "com.pellavex.ucrop.AspectRatioX";

		/// <summary>
		/// Nothing in this class reads the Java field at run time, so this text must match the Java
		/// value exactly. If the two drift apart, nothing reports it until Java looks up a key that
		/// was never stored.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_ASPECT_RATIO_Y")]
		public const string ExtraAspectRatioY = (string) "com.pellavex.ucrop.AspectRatioY";

		[global::Android.Runtime.Register ("EXTRA_ERROR")]
		public const string ExtraError = (string) "com.pellavex.ucrop.Error";

		/// <summary>
		/// This key string is defined only here on the managed side. Java compares it by its exact
		/// characters, so the case and the dots must stay as written.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_INPUT_URI")]
		public const string ExtraInputUri = (string) "com.pellavex.ucrop.InputUri";

		[global::Android.Runtime.Register ("EXTRA_MAX_SIZE_X")]
		public const string ExtraMaxSizeX = (string) "com.pellavex.ucrop.MaxSizeX";

		[global::Android.Runtime.Register ("EXTRA_MAX_SIZE_Y")]
		public const string ExtraMaxSizeY = (string) "com.pellavex.ucrop.MaxSizeY";

		/// <summary>
		/// The output keys follow the same pattern as the input keys. The static getters further
		/// down read outputs by calling Java, not by looking up these strings, so these constants
		/// are there for callers who read an Intent themselves.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_OUTPUT_CROP_ASPECT_RATIO")]
		public const string ExtraOutputCropAspectRatio = (string) "com.pellavex.ucrop.CropAspectRatio";

		[global::Android.Runtime.Register ("EXTRA_OUTPUT_IMAGE_HEIGHT")]
		public const string ExtraOutputImageHeight = (string) "com.pellavex.ucrop.ImageHeight";

		[global::Android.Runtime.Register ("EXTRA_OUTPUT_IMAGE_WIDTH")]
		public const string ExtraOutputImageWidth = (string) "com.pellavex.ucrop.ImageWidth";

		[global::Android.Runtime.Register ("EXTRA_OUTPUT_OFFSET_X")]
		public const string ExtraOutputOffsetX = (string) "com.pellavex.ucrop.OffsetX";

		[global::Android.Runtime.Register ("EXTRA_OUTPUT_OFFSET_Y")]
		public const string ExtraOutputOffsetY = (string) "com.pellavex.ucrop.OffsetY";

		[global::Android.Runtime.Register ("EXTRA_OUTPUT_URI")]
		public const string ExtraOutputUri = (string) "com.pellavex.ucrop.OutputUri";

		/// <summary>
		/// The integer constants follow the same rule as the strings. The value is fixed in this
		/// file rather than fetched from Java, so it has to be kept equal to the Java field by
		/// hand.
		/// </summary>
		[global::Android.Runtime.Register ("MIN_SIZE")]
		public const int MinSize = (int) 10;

		/// <summary>
		/// RequestCrop and ResultError are plain ints that no code in this class compares against.
		/// Whatever meaning they carry is defined on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("REQUEST_CROP")]
		public const int RequestCrop = (int) 69;

		[global::Android.Runtime.Register ("RESULT_ERROR")]
		public const int ResultError = (int) 96;

		/// <summary>
		/// Per-class JNI metadata that the Java.Interop runtime uses to find this peer's Java type.
		/// The JniPeerMembers override below returns it, and every UCrop instance shares it because
		/// it is static.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/UCrop", typeof (UCrop));

		/// <summary>
		/// Cached handle for the Java class. It is zero until class_ref is first read, when
		/// JNIEnv.FindClass fills it in through the ref parameter; later reads reuse the stored
		/// value.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and every static call in UCrop goes through this property. The
		/// class name uses slashes, the JNI form, and must match the Java class exactly or the
		/// lookup fails.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pellavex/ucrop/UCrop", ref java_class_handle);
			}
		}

		/// <summary>
		/// These three overrides tie the managed type to its Java class. JniPeerMembers gives the
		/// runtime its metadata, ThresholdClass names the Java class used for non-virtual calls,
		/// and ThresholdType names the managed type that decides whether a call may dispatch
		/// virtually.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every instance call compares GetType() with this value. Equality means the object is
		/// exactly UCrop and not a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UCrop); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. The transfer argument
		/// says whether the wrapper takes ownership of javaReference, and so must release it, or
		/// only borrows it. There is no public constructor, so managed code gets instances from Of
		/// or from the methods that return UCrop.
		/// </summary>
		protected UCrop (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Connector delegate for the Fragment getter. The handler below creates it on first
		/// request and reuses it after that. The Register attribute on Fragment names
		/// GetGetFragmentHandler, so the runtime can fetch the delegate when a managed subclass
		/// overrides the property.
		/// </summary>
		static Delegate cb_getFragment;
		static Delegate GetGetFragmentHandler ()
		{
			// The delegate is built only on the first request. Storing it in a static field keeps
			// it reachable for as long as the type is loaded, and later requests get the same
			// instance.
			if (cb_getFragment == null)
				cb_getFragment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFragment);
			return cb_getFragment;
		}

		/// <summary>
		/// Entry point Java uses when getFragment is called on a Java object whose managed peer is
		/// a subclass. The peer is looked up with DoNotTransfer because native__this belongs to the
		/// Java caller. The result goes back as a new local reference that Java then owns.
		/// </summary>
		static IntPtr n_GetFragment (IntPtr jnienv, IntPtr native__this)
		{
			global::Pellavex.UCropLib.UCrop __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This reads the virtual Fragment property, so Java sees a subclass's override rather
			// than the base getter.
			return JNIEnv.ToLocalJniHandle (__this.Fragment);
		}

		/// <summary>
		/// Java method ID for getFragment(). It is zero until the first read of Fragment looks it
		/// up and stores it here for every later read.
		/// </summary>
		static IntPtr id_getFragment;
		public virtual unsafe global::Pellavex.UCropLib.UCropFragment Fragment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop']/method[@name='getFragment' and count(parameter)=0]"
			[Register ("getFragment", "()Lcom/pellavex/ucrop/UCropFragment;", "GetGetFragmentHandler")]
			get {
				// Lazy lookup. The signature string must match the Java method exactly. If the
				// lookup fails, the field stays zero and the next read tries again.
				if (id_getFragment == IntPtr.Zero)
					id_getFragment = JNIEnv.GetMethodID (class_ref, "getFragment", "()Lcom/pellavex/ucrop/UCropFragment;");
				try {

					// When the object is exactly UCrop, a normal virtual Java call is made. For a
					// managed subclass, the call is made non-virtually against UCrop's Java class
					// instead. A virtual call would reach the subclass's Java override, which
					// calls back into the managed override; if that override calls base, it lands
					// here again and loops without end. The non-virtual path runs the Java base
					// implementation.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCropFragment>(JNIEnv.CallObjectMethod (Handle, id_getFragment), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCropFragment>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, id_getFragment), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Static wrappers have an empty connector in their Register attribute and no n_ callback,
		/// because C# cannot override a static Java method.
		/// </summary>
		static IntPtr id_getError_Landroid_content_Intent_;
		[Register ("getError", "(Landroid/content/Intent;)Ljava/lang/Throwable;", "")]
		public static unsafe global::Java.Lang.Throwable GetError (global::Android.Content.Intent result)
		{
			// Static method IDs must come from GetStaticMethodID. GetMethodID looks up instance
			// methods only and would not find this one.
			if (id_getError_Landroid_content_Intent_ == IntPtr.Zero)
				id_getError_Landroid_content_Intent_ = JNIEnv.GetStaticMethodID (class_ref, "getError", "(Landroid/content/Intent;)Ljava/lang/Throwable;");
			try {
				// One JValue slot for each Java parameter. The buffer lives on the stack and is
				// freed when the method returns, so nothing has to be released in the finally
				// block.
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the Intent's JNI handle. The managed Intent must stay alive
				// until the call returns, and it does, because it is a parameter of this method.
				__args [0] = new JValue (result);
				// TransferLocalRef hands the returned local reference to the new managed
				// Throwable, so the reference is released exactly once. When Java returns null,
				// GetObject yields null and no wrapper is made.
				global::Java.Lang.Throwable __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getError_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Connector for the GetFragment(Bundle) overload. It is separate from cb_getFragment
		/// because the runtime binds each Java signature to its own delegate.
		/// </summary>
		static Delegate cb_getFragment_Landroid_os_Bundle_;
		static Delegate GetGetFragment_Landroid_os_Bundle_Handler ()
		{
			if (cb_getFragment_Landroid_os_Bundle_ == null)
				cb_getFragment_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFragment_Landroid_os_Bundle_);
			return cb_getFragment_Landroid_os_Bundle_;
		}

		/// <summary>
		/// The receiver and the bundle both arrive as references owned by the Java caller, so each
		/// is wrapped with DoNotTransfer. The managed Bundle refers to that same Java object; it is
		/// not a new bundle.
		/// </summary>
		static IntPtr n_GetFragment_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle)
		{
			global::Pellavex.UCropLib.UCrop __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFragment (bundle));
		}

		/// <summary>
		/// This cache is separate from id_getFragment because the two overloads have different
		/// signatures, and a JNI method ID identifies one exact signature.
		/// </summary>
		static IntPtr id_getFragment_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop']/method[@name='getFragment' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("getFragment", "(Landroid/os/Bundle;)Lcom/pellavex/ucrop/UCropFragment;", "GetGetFragment_Landroid_os_Bundle_Handler")]
		public virtual unsafe global::Pellavex.UCropLib.UCropFragment GetFragment (global::Android.OS.Bundle bundle)
		{
			// Looks up the method ID on the first call only. The Bundle parameter appears as
			// Landroid/os/Bundle; in the signature, and the trailing semicolon is required.
			if (id_getFragment_Landroid_os_Bundle_ == IntPtr.Zero)
				id_getFragment_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "getFragment", "(Landroid/os/Bundle;)Lcom/pellavex/ucrop/UCropFragment;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (bundle);

			// The same dispatch choice as in Fragment. Both branches pass the argument buffer, so
			// a subclass still sends the bundle to the Java base method.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCropFragment> (JNIEnv.CallObjectMethod  (Handle, id_getFragment_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCropFragment> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getFragment_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector and callback for GetIntent, which lets a Java caller reach a C# override of
		/// GetIntent on a subclass.
		/// </summary>
		static Delegate cb_getIntent_Landroid_content_Context_;
		static Delegate GetGetIntent_Landroid_content_Context_Handler ()
		{
			if (cb_getIntent_Landroid_content_Context_ == null)
				cb_getIntent_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetIntent_Landroid_content_Context_);
			return cb_getIntent_Landroid_content_Context_;
		}

		/// <summary>
		/// The Intent returned by the managed method goes back through ToLocalJniHandle. That
		/// creates a fresh local reference for Java, and the managed Intent keeps its own
		/// reference.
		/// </summary>
		static IntPtr n_GetIntent_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Pellavex.UCropLib.UCrop __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetIntent (context));
		}

		/// <summary>
		/// Cached ID for getIntent(Context). It is filled in on the first call.
		/// </summary>
		static IntPtr id_getIntent_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop']/method[@name='getIntent' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getIntent", "(Landroid/content/Context;)Landroid/content/Intent;", "GetGetIntent_Landroid_content_Context_Handler")]
		public virtual unsafe global::Android.Content.Intent GetIntent (global::Android.Content.Context context)
		{
			if (id_getIntent_Landroid_content_Context_ == IntPtr.Zero)
				id_getIntent_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getIntent", "(Landroid/content/Context;)Landroid/content/Intent;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);

			// A plain UCrop makes a virtual call; a managed subclass makes a non-virtual call
			// through ThresholdClass, for the reason given at Fragment.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_getIntent_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getIntent_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Reads a Uri from a result Intent by calling Java's static getOutput. The Intent is
		/// passed straight through, and this wrapper adds no checks of its own.
		/// </summary>
		static IntPtr id_getOutput_Landroid_content_Intent_;
		[Register ("getOutput", "(Landroid/content/Intent;)Landroid/net/Uri;", "")]
		public static unsafe global::Android.Net.Uri GetOutput (global::Android.Content.Intent intent)
		{
			if (id_getOutput_Landroid_content_Intent_ == IntPtr.Zero)
				id_getOutput_Landroid_content_Intent_ = JNIEnv.GetStaticMethodID (class_ref, "getOutput", "(Landroid/content/Intent;)Landroid/net/Uri;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (intent);
				// The Uri wrapper takes ownership of the returned local reference. A null return
				// from Java gives null here, not an empty Uri.
				global::Android.Net.Uri __ret = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getOutput_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for the static getOutputCropAspectRatio. The F at the end of its signature
		/// means the Java method returns a float.
		/// </summary>
		static IntPtr id_getOutputCropAspectRatio_Landroid_content_Intent_;
		[Register ("getOutputCropAspectRatio", "(Landroid/content/Intent;)F", "")]
		public static unsafe float GetOutputCropAspectRatio (global::Android.Content.Intent intent)
		{
			if (id_getOutputCropAspectRatio_Landroid_content_Intent_ == IntPtr.Zero)
				id_getOutputCropAspectRatio_Landroid_content_Intent_ = JNIEnv.GetStaticMethodID (class_ref, "getOutputCropAspectRatio", "(Landroid/content/Intent;)F");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (intent);
				// CallStaticSingleMethod matches the float return type. A Java float maps to a C#
				// float without conversion, so the value comes back exactly as Java computed it.
				float __ret = JNIEnv.CallStaticSingleMethod  (class_ref, id_getOutputCropAspectRatio_Landroid_content_Intent_, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for the static getOutputImageHeight, whose int result maps directly to a C#
		/// int.
		/// </summary>
		static IntPtr id_getOutputImageHeight_Landroid_content_Intent_;
		[Register ("getOutputImageHeight", "(Landroid/content/Intent;)I", "")]
		public static unsafe int GetOutputImageHeight (global::Android.Content.Intent intent)
		{
			if (id_getOutputImageHeight_Landroid_content_Intent_ == IntPtr.Zero)
				id_getOutputImageHeight_Landroid_content_Intent_ = JNIEnv.GetStaticMethodID (class_ref, "getOutputImageHeight", "(Landroid/content/Intent;)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (intent);
				// The int comes back by value, so there is no reference to release and no wrapper
				// object, unlike the Uri and Throwable getters.
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getOutputImageHeight_Landroid_content_Intent_, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// The same pattern as GetOutputImageHeight, with its own cached ID. The two must not share
		/// a field, because each ID belongs to a different Java method.
		/// </summary>
		static IntPtr id_getOutputImageWidth_Landroid_content_Intent_;
		[Register ("getOutputImageWidth", "(Landroid/content/Intent;)I", "")]
		public static unsafe int GetOutputImageWidth (global::Android.Content.Intent intent)
		{
			if (id_getOutputImageWidth_Landroid_content_Intent_ == IntPtr.Zero)
				id_getOutputImageWidth_Landroid_content_Intent_ = JNIEnv.GetStaticMethodID (class_ref, "getOutputImageWidth", "(Landroid/content/Intent;)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (intent);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getOutputImageWidth_Landroid_content_Intent_, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Static factory. It is the only public way in this class to get a new UCrop, because the
		/// only constructor is protected and takes an existing handle.
		/// </summary>
		static IntPtr id_of_Landroid_net_Uri_Landroid_net_Uri_;
		[Register ("of", "(Landroid/net/Uri;Landroid/net/Uri;)Lcom/pellavex/ucrop/UCrop;", "")]
		public static unsafe global::Pellavex.UCropLib.UCrop Of (global::Android.Net.Uri source, global::Android.Net.Uri destination)
		{
			if (id_of_Landroid_net_Uri_Landroid_net_Uri_ == IntPtr.Zero)
				id_of_Landroid_net_Uri_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID (class_ref, "of", "(Landroid/net/Uri;Landroid/net/Uri;)Lcom/pellavex/ucrop/UCrop;");
			try {
				// Two slots, filled in Java parameter order: source first, destination second.
				// Swapping them would still match the signature, but the Uris would reach Java the
				// wrong way round.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (source);
				__args [1] = new JValue (destination);
				// The returned UCrop wrapper takes ownership of the local reference from Java.
				// Chained calls such as WithAspectRatio then run on that wrapper.
				global::Pellavex.UCropLib.UCrop __ret = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop> (JNIEnv.CallStaticObjectMethod  (class_ref, id_of_Landroid_net_Uri_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Each Start overload has its own connector, callback and method ID, because JNI
		/// identifies a method by its name and signature together.
		/// </summary>
		static Delegate cb_start_Landroid_app_Activity_;
		static Delegate GetStart_Landroid_app_Activity_Handler ()
		{
			if (cb_start_Landroid_app_Activity_ == null)
				cb_start_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Landroid_app_Activity_);
			return cb_start_Landroid_app_Activity_;
		}

		/// <summary>
		/// Void callback. There is no result to convert, so it only resolves the peers and forwards
		/// to the virtual Start, where a subclass override takes over.
		/// </summary>
		static void n_Start_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			global::Pellavex.UCropLib.UCrop __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			__this.Start (activity);
		}

		/// <summary>
		/// Cached ID for start(Activity). It is filled in on the first call to this overload.
		/// </summary>
		static IntPtr id_start_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop']/method[@name='start' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("start", "(Landroid/app/Activity;)V", "GetStart_Landroid_app_Activity_Handler")]
		public virtual unsafe void Start (global::Android.App.Activity activity)
		{
			if (id_start_Landroid_app_Activity_ == IntPtr.Zero)
				id_start_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "start", "(Landroid/app/Activity;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (activity);

			// Dispatch as in Fragment: an exact UCrop instance calls start virtually, while a
			// subclass calls the Java base start non-virtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_start_Landroid_app_Activity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_start_Landroid_app_Activity_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for Start(Activity, int). Its delegate type adds the int parameter to the
		/// shape used by the one-argument overload.
		/// </summary>
		static Delegate cb_start_Landroid_app_Activity_I;
		static Delegate GetStart_Landroid_app_Activity_IHandler ()
		{
			if (cb_start_Landroid_app_Activity_I == null)
				cb_start_Landroid_app_Activity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Start_Landroid_app_Activity_I);
			return cb_start_Landroid_app_Activity_I;
		}

		/// <summary>
		/// requestCode arrives from Java as a plain int and is forwarded unchanged.
		/// </summary>
		static void n_Start_Landroid_app_Activity_I (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, int requestCode)
		{
			global::Pellavex.UCropLib.UCrop __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			__this.Start (activity, requestCode);
		}

		static IntPtr id_start_Landroid_app_Activity_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop']/method[@name='start' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int']]"
		[Register ("start", "(Landroid/app/Activity;I)V", "GetStart_Landroid_app_Activity_IHandler")]
		public virtual unsafe void Start (global::Android.App.Activity activity, int requestCode)
		{
			if (id_start_Landroid_app_Activity_I == IntPtr.Zero)
				id_start_Landroid_app_Activity_I = JNIEnv.GetMethodID (class_ref, "start", "(Landroid/app/Activity;I)V");
			try {
				// Two slots: the activity, then requestCode. No range check happens here, so any
				// int value reaches Java unchanged.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (activity);
				__args [1] = new JValue (requestCode);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_start_Landroid_app_Activity_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_start_Landroid_app_Activity_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// The Context-and-Fragment overloads exist twice, once for android.app.Fragment and once
		/// for androidx.fragment.app.Fragment. Their JNI signatures differ only in the fragment
		/// class, so each variant keeps its own IDs and connectors.
		/// </summary>
		static Delegate cb_start_Landroid_content_Context_Landroid_app_Fragment_;
		static Delegate GetStart_Landroid_content_Context_Landroid_app_Fragment_Handler ()
		{
			if (cb_start_Landroid_content_Context_Landroid_app_Fragment_ == null)
				cb_start_Landroid_content_Context_Landroid_app_Fragment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Start_Landroid_content_Context_Landroid_app_Fragment_);
			return cb_start_Landroid_content_Context_Landroid_app_Fragment_;
		}

		/// <summary>
		/// Three references arrive from Java, all borrowed from the caller, so all three are
		/// wrapped with DoNotTransfer.
		/// </summary>
		static void n_Start_Landroid_content_Context_Landroid_app_Fragment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_fragment)
		{
			global::Pellavex.UCropLib.UCrop __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Fragment fragment = global::Java.Lang.Object.GetObject<global::Android.App.Fragment> (native_fragment, JniHandleOwnership.DoNotTransfer);
			__this.Start (context, fragment);
		}

		/// <summary>
		/// Cached ID for start(Context, android.app.Fragment). It is distinct from the AndroidX
		/// variant's ID, which names a different class in its signature.
		/// </summary>
		static IntPtr id_start_Landroid_content_Context_Landroid_app_Fragment_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop']/method[@name='start' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.app.Fragment']]"
		[Register ("start", "(Landroid/content/Context;Landroid/app/Fragment;)V", "GetStart_Landroid_content_Context_Landroid_app_Fragment_Handler")]
		public virtual unsafe void Start (global::Android.Content.Context context, global::Android.App.Fragment fragment)
		{
			if (id_start_Landroid_content_Context_Landroid_app_Fragment_ == IntPtr.Zero)
				id_start_Landroid_content_Context_Landroid_app_Fragment_ = JNIEnv.GetMethodID (class_ref, "start", "(Landroid/content/Context;Landroid/app/Fragment;)V");
			try {
				// The arguments go in Java order, context then fragment. The JNI signature fixes
				// this order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (fragment);

			// The same virtual-or-non-virtual choice as the other Start overloads, keyed on
			// whether the runtime type is exactly UCrop.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_start_Landroid_content_Context_Landroid_app_Fragment_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_start_Landroid_content_Context_Landroid_app_Fragment_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for the three-argument android.app.Fragment overload, which adds requestCode
		/// as an int.
		/// </summary>
		static Delegate cb_start_Landroid_content_Context_Landroid_app_Fragment_I;
		static Delegate GetStart_Landroid_content_Context_Landroid_app_Fragment_IHandler ()
		{
			if (cb_start_Landroid_content_Context_Landroid_app_Fragment_I == null)
				cb_start_Landroid_content_Context_Landroid_app_Fragment_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Start_Landroid_content_Context_Landroid_app_Fragment_I);
			return cb_start_Landroid_content_Context_Landroid_app_Fragment_I;
		}

		/// <summary>
		/// The int requestCode is passed through as a value; only context and fragment need peer
		/// lookups.
		/// </summary>
		static void n_Start_Landroid_content_Context_Landroid_app_Fragment_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_fragment, int requestCode)
		{
			global::Pellavex.UCropLib.UCrop __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Fragment fragment = global::Java.Lang.Object.GetObject<global::Android.App.Fragment> (native_fragment, JniHandleOwnership.DoNotTransfer);
			__this.Start (context, fragment, requestCode);
		}

		/// <summary>
		/// Cached ID for start(Context, android.app.Fragment, int).
		/// </summary>
		static IntPtr id_start_Landroid_content_Context_Landroid_app_Fragment_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop']/method[@name='start' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.app.Fragment'] and parameter[3][@type='int']]"
		[Register ("start", "(Landroid/content/Context;Landroid/app/Fragment;I)V", "GetStart_Landroid_content_Context_Landroid_app_Fragment_IHandler")]
		public virtual unsafe void Start (global::Android.Content.Context context, global::Android.App.Fragment fragment, int requestCode)
		{
			if (id_start_Landroid_content_Context_Landroid_app_Fragment_I == IntPtr.Zero)
				id_start_Landroid_content_Context_Landroid_app_Fragment_I = JNIEnv.GetMethodID (class_ref, "start", "(Landroid/content/Context;Landroid/app/Fragment;I)V");
			try {
				// Three slots for context, fragment and requestCode. The count must equal the
				// number of parameters in the signature string, or Java reads arguments that were
				// never written.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (fragment);
				__args [2] = new JValue (requestCode);

			// A managed subclass takes the non-virtual path, so its own Start override is not
			// re-entered from here.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_start_Landroid_content_Context_Landroid_app_Fragment_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_start_Landroid_content_Context_Landroid_app_Fragment_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for the AndroidX fragment overload. It is registered under the same Java
		/// method name as the android.app.Fragment version but with a different signature.
		/// </summary>
		static Delegate cb_start_Landroid_content_Context_Landroidx_fragment_app_Fragment_;
		static Delegate GetStart_Landroid_content_Context_Landroidx_fragment_app_Fragment_Handler ()
		{
			if (cb_start_Landroid_content_Context_Landroidx_fragment_app_Fragment_ == null)
				cb_start_Landroid_content_Context_Landroidx_fragment_app_Fragment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Start_Landroid_content_Context_Landroidx_fragment_app_Fragment_);
			return cb_start_Landroid_content_Context_Landroidx_fragment_app_Fragment_;
		}

		/// <summary>
		/// Only the fragment's managed type differs from the android.app.Fragment callback.
		/// GetObject must name the AndroidX type so that the call to __this.Start picks the
		/// AndroidX overload.
		/// </summary>
		static void n_Start_Landroid_content_Context_Landroidx_fragment_app_Fragment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_fragment)
		{
			global::Pellavex.UCropLib.UCrop __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Fragment.App.Fragment fragment = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.Fragment> (native_fragment, JniHandleOwnership.DoNotTransfer);
			__this.Start (context, fragment);
		}

		/// <summary>
		/// Cached ID for start(Context, androidx.fragment.app.Fragment). The signature spells the
		/// package with slashes: androidx/fragment/app.
		/// </summary>
		static IntPtr id_start_Landroid_content_Context_Landroidx_fragment_app_Fragment_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop']/method[@name='start' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='androidx.fragment.app.Fragment']]"
		[Register ("start", "(Landroid/content/Context;Landroidx/fragment/app/Fragment;)V", "GetStart_Landroid_content_Context_Landroidx_fragment_app_Fragment_Handler")]
		public virtual unsafe void Start (global::Android.Content.Context context, global::AndroidX.Fragment.App.Fragment fragment)
		{
			if (id_start_Landroid_content_Context_Landroidx_fragment_app_Fragment_ == IntPtr.Zero)
				id_start_Landroid_content_Context_Landroidx_fragment_app_Fragment_ = JNIEnv.GetMethodID (class_ref, "start", "(Landroid/content/Context;Landroidx/fragment/app/Fragment;)V");
			try {
				// The AndroidX fragment goes in slot 1, after the context. JValue holds only its
				// handle, so the same code works for either fragment family.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (fragment);

			// The same dispatch rule. A subclass's call reaches the Java base start for the
			// AndroidX fragment.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_start_Landroid_content_Context_Landroidx_fragment_app_Fragment_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_start_Landroid_content_Context_Landroidx_fragment_app_Fragment_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for the three-argument AndroidX overload.
		/// </summary>
		static Delegate cb_start_Landroid_content_Context_Landroidx_fragment_app_Fragment_I;
		static Delegate GetStart_Landroid_content_Context_Landroidx_fragment_app_Fragment_IHandler ()
		{
			if (cb_start_Landroid_content_Context_Landroidx_fragment_app_Fragment_I == null)
				cb_start_Landroid_content_Context_Landroidx_fragment_app_Fragment_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Start_Landroid_content_Context_Landroidx_fragment_app_Fragment_I);
			return cb_start_Landroid_content_Context_Landroidx_fragment_app_Fragment_I;
		}

		/// <summary>
		/// Resolves both borrowed references and forwards requestCode unchanged to the virtual
		/// three-argument Start.
		/// </summary>
		static void n_Start_Landroid_content_Context_Landroidx_fragment_app_Fragment_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_fragment, int requestCode)
		{
			global::Pellavex.UCropLib.UCrop __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Fragment.App.Fragment fragment = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.Fragment> (native_fragment, JniHandleOwnership.DoNotTransfer);
			__this.Start (context, fragment, requestCode);
		}

		/// <summary>
		/// Cached ID for start(Context, androidx.fragment.app.Fragment, int).
		/// </summary>
		static IntPtr id_start_Landroid_content_Context_Landroidx_fragment_app_Fragment_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop']/method[@name='start' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='androidx.fragment.app.Fragment'] and parameter[3][@type='int']]"
		[Register ("start", "(Landroid/content/Context;Landroidx/fragment/app/Fragment;I)V", "GetStart_Landroid_content_Context_Landroidx_fragment_app_Fragment_IHandler")]
		public virtual unsafe void Start (global::Android.Content.Context context, global::AndroidX.Fragment.App.Fragment fragment, int requestCode)
		{
			if (id_start_Landroid_content_Context_Landroidx_fragment_app_Fragment_I == IntPtr.Zero)
				id_start_Landroid_content_Context_Landroidx_fragment_app_Fragment_I = JNIEnv.GetMethodID (class_ref, "start", "(Landroid/content/Context;Landroidx/fragment/app/Fragment;I)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (fragment);
				__args [2] = new JValue (requestCode);

			// The last Start variant dispatches like the others: virtual for exact UCrop,
			// non-virtual through ThresholdClass otherwise.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_start_Landroid_content_Context_Landroidx_fragment_app_Fragment_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_start_Landroid_content_Context_Landroidx_fragment_app_Fragment_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// This is UCrop's chaining form, which returns a UCrop. The nested Options has a void
		/// method with the same Java name, using its own fields, its own signature and a different
		/// delegate shape.
		/// </summary>
		static Delegate cb_useSourceImageAspectRatio;
		static Delegate GetUseSourceImageAspectRatioHandler ()
		{
			if (cb_useSourceImageAspectRatio == null)
				cb_useSourceImageAspectRatio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_UseSourceImageAspectRatio);
			return cb_useSourceImageAspectRatio;
		}

		/// <summary>
		/// The UCrop that the managed method returns goes back to Java as a new local reference, so
		/// chaining also works when Java drives a subclass.
		/// </summary>
		static IntPtr n_UseSourceImageAspectRatio (IntPtr jnienv, IntPtr native__this)
		{
			global::Pellavex.UCropLib.UCrop __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UseSourceImageAspectRatio ());
		}

		/// <summary>
		/// Cached ID for the zero-argument useSourceImageAspectRatio that returns UCrop.
		/// </summary>
		static IntPtr id_useSourceImageAspectRatio;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop']/method[@name='useSourceImageAspectRatio' and count(parameter)=0]"
		[Register ("useSourceImageAspectRatio", "()Lcom/pellavex/ucrop/UCrop;", "GetUseSourceImageAspectRatioHandler")]
		public virtual unsafe global::Pellavex.UCropLib.UCrop UseSourceImageAspectRatio ()
		{
			if (id_useSourceImageAspectRatio == IntPtr.Zero)
				id_useSourceImageAspectRatio = JNIEnv.GetMethodID (class_ref, "useSourceImageAspectRatio", "()Lcom/pellavex/ucrop/UCrop;");
			try {

				// No argument buffer is needed for a zero-parameter method. The result is wrapped
				// through GetObject, so callers can keep chaining on whatever UCrop Java returns.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop> (JNIEnv.CallObjectMethod (Handle, id_useSourceImageAspectRatio), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_useSourceImageAspectRatio), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector for WithAspectRatio. Its Func shape ends in IntPtr because the Java method
		/// returns a UCrop.
		/// </summary>
		static Delegate cb_withAspectRatio_FF;
		static Delegate GetWithAspectRatio_FFHandler ()
		{
			if (cb_withAspectRatio_FF == null)
				cb_withAspectRatio_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr>) n_WithAspectRatio_FF);
			return cb_withAspectRatio_FF;
		}

		/// <summary>
		/// x and y arrive as Java floats and map directly to C# floats. The value returned by the
		/// managed override goes back to Java as a local reference.
		/// </summary>
		static IntPtr n_WithAspectRatio_FF (IntPtr jnienv, IntPtr native__this, float x, float y)
		{
			global::Pellavex.UCropLib.UCrop __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithAspectRatio (x, y));
		}

		/// <summary>
		/// Cached ID for withAspectRatio(float, float).
		/// </summary>
		static IntPtr id_withAspectRatio_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop']/method[@name='withAspectRatio' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("withAspectRatio", "(FF)Lcom/pellavex/ucrop/UCrop;", "GetWithAspectRatio_FFHandler")]
		public virtual unsafe global::Pellavex.UCropLib.UCrop WithAspectRatio (float x, float y)
		{
			if (id_withAspectRatio_FF == IntPtr.Zero)
				id_withAspectRatio_FF = JNIEnv.GetMethodID (class_ref, "withAspectRatio", "(FF)Lcom/pellavex/ucrop/UCrop;");
			try {
				// x goes in slot 0 and y in slot 1, matching the FF order in the signature. No
				// validation of either value happens in this wrapper.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop> (JNIEnv.CallObjectMethod (Handle, id_withAspectRatio_FF, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_withAspectRatio_FF, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector for WithMaxResultSize, which takes two ints and returns a UCrop.
		/// </summary>
		static Delegate cb_withMaxResultSize_II;
		static Delegate GetWithMaxResultSize_IIHandler ()
		{
			if (cb_withMaxResultSize_II == null)
				cb_withMaxResultSize_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_WithMaxResultSize_II);
			return cb_withMaxResultSize_II;
		}

		/// <summary>
		/// width and height are forwarded as ints in the same order they arrive.
		/// </summary>
		static IntPtr n_WithMaxResultSize_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::Pellavex.UCropLib.UCrop __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithMaxResultSize (width, height));
		}

		/// <summary>
		/// Cached ID for withMaxResultSize(int, int).
		/// </summary>
		static IntPtr id_withMaxResultSize_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop']/method[@name='withMaxResultSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("withMaxResultSize", "(II)Lcom/pellavex/ucrop/UCrop;", "GetWithMaxResultSize_IIHandler")]
		public virtual unsafe global::Pellavex.UCropLib.UCrop WithMaxResultSize (int width, int height)
		{
			if (id_withMaxResultSize_II == IntPtr.Zero)
				id_withMaxResultSize_II = JNIEnv.GetMethodID (class_ref, "withMaxResultSize", "(II)Lcom/pellavex/ucrop/UCrop;");
			try {
				// Width first, then height. Both are plain ints with no range check here, so zero
				// or negative values reach Java as given.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (width);
				__args [1] = new JValue (height);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop> (JNIEnv.CallObjectMethod (Handle, id_withMaxResultSize_II, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_withMaxResultSize_II, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector for WithOptions, which hands a whole Options object to the Java builder.
		/// </summary>
		static Delegate cb_withOptions_Lcom_pellavex_ucrop_UCrop_Options_;
		static Delegate GetWithOptions_Lcom_pellavex_ucrop_UCrop_Options_Handler ()
		{
			if (cb_withOptions_Lcom_pellavex_ucrop_UCrop_Options_ == null)
				cb_withOptions_Lcom_pellavex_ucrop_UCrop_Options_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithOptions_Lcom_pellavex_ucrop_UCrop_Options_);
			return cb_withOptions_Lcom_pellavex_ucrop_UCrop_Options_;
		}

		/// <summary>
		/// The Options argument is wrapped as the nested managed type. If Java passes an Options
		/// object that has no managed peer yet, GetObject creates one through the protected
		/// Options(IntPtr, JniHandleOwnership) constructor.
		/// </summary>
		static IntPtr n_WithOptions_Lcom_pellavex_ucrop_UCrop_Options_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options)
		{
			global::Pellavex.UCropLib.UCrop __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Pellavex.UCropLib.UCrop.Options options = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (native_options, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithOptions (options));
		}

		/// <summary>
		/// Cached ID for withOptions. It is looked up against UCrop's class_ref, because the method
		/// belongs to UCrop even though its parameter is the nested class.
		/// </summary>
		static IntPtr id_withOptions_Lcom_pellavex_ucrop_UCrop_Options_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop']/method[@name='withOptions' and count(parameter)=1 and parameter[1][@type='com.pellavex.ucrop.UCrop.Options']]"
		[Register ("withOptions", "(Lcom/pellavex/ucrop/UCrop$Options;)Lcom/pellavex/ucrop/UCrop;", "GetWithOptions_Lcom_pellavex_ucrop_UCrop_Options_Handler")]
		public virtual unsafe global::Pellavex.UCropLib.UCrop WithOptions (global::Pellavex.UCropLib.UCrop.Options options)
		{
			// The signature names UCrop$Options, the JNI form for a nested Java class. Writing
			// UCrop.Options or UCrop/Options there would not match.
			if (id_withOptions_Lcom_pellavex_ucrop_UCrop_Options_ == IntPtr.Zero)
				id_withOptions_Lcom_pellavex_ucrop_UCrop_Options_ = JNIEnv.GetMethodID (class_ref, "withOptions", "(Lcom/pellavex/ucrop/UCrop$Options;)Lcom/pellavex/ucrop/UCrop;");
			try {
				JValue* __args = stackalloc JValue [1];
				// Only the Options object's handle is passed. Any settings applied to it before
				// this call are held by the Java object itself, not by the managed wrapper.
				__args [0] = new JValue (options);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop> (JNIEnv.CallObjectMethod (Handle, id_withOptions_Lcom_pellavex_ucrop_UCrop_Options_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_withOptions_Lcom_pellavex_ucrop_UCrop_Options_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']"
		[global::Android.Runtime.Register ("com/pellavex/ucrop/UCrop$Options", DoNotGenerateAcw=true)]
		public class Options : global::Java.Lang.Object {

			/// <summary>
			/// Option keys, kept as C# const values like the outer class's keys. They also have to
			/// be matched to the Java fields by hand.
			/// </summary>
			[global::Android.Runtime.Register ("EXTRA_ALLOWED_GESTURES")]
			public const string ExtraAllowedGestures = (string) "com.pellavex.ucrop.AllowedGestures";

			[global::Android.Runtime.Register ("EXTRA_ASPECT_RATIO_OPTIONS")]
			public const string ExtraAspectRatioOptions = (string) "com.pellavex.ucrop.AspectRatioOptions";

			[global::Android.Runtime.Register ("EXTRA_ASPECT_RATIO_SELECTED_BY_DEFAULT")]
			public const string ExtraAspectRatioSelectedByDefault = (string) "com.pellavex.ucrop.AspectRatioSelectedByDefault";

			[global::Android.Runtime.Register ("EXTRA_CIRCLE_DIMMED_LAYER")]
			public const string ExtraCircleDimmedLayer = (string) "com.pellavex.ucrop.CircleDimmedLayer";

			[global::Android.Runtime.Register ("EXTRA_COMPRESSION_FORMAT_NAME")]
			public const string ExtraCompressionFormatName = (string) "com.pellavex.ucrop.CompressionFormatName";

			[global::Android.Runtime.Register ("EXTRA_COMPRESSION_QUALITY")]
			public const string ExtraCompressionQuality = (string) "com.pellavex.ucrop.CompressionQuality";

			[global::Android.Runtime.Register ("EXTRA_CROP_FRAME_COLOR")]
			public const string ExtraCropFrameColor = (string) "com.pellavex.ucrop.CropFrameColor";

			[global::Android.Runtime.Register ("EXTRA_CROP_FRAME_STROKE_WIDTH")]
			public const string ExtraCropFrameStrokeWidth = (string) "com.pellavex.ucrop.CropFrameStrokeWidth";

			[global::Android.Runtime.Register ("EXTRA_CROP_GRID_COLOR")]
			public const string ExtraCropGridColor = (string) "com.pellavex.ucrop.CropGridColor";

			[global::Android.Runtime.Register ("EXTRA_CROP_GRID_COLUMN_COUNT")]
			public const string ExtraCropGridColumnCount = (string) "com.pellavex.ucrop.CropGridColumnCount";

			[global::Android.Runtime.Register ("EXTRA_CROP_GRID_ROW_COUNT")]
			public const string ExtraCropGridRowCount = (string) "com.pellavex.ucrop.CropGridRowCount";

			[global::Android.Runtime.Register ("EXTRA_CROP_GRID_STROKE_WIDTH")]
			public const string ExtraCropGridStrokeWidth = (string) "com.pellavex.ucrop.CropGridStrokeWidth";

			[global::Android.Runtime.Register ("EXTRA_DIMMED_LAYER_COLOR")]
			public const string ExtraDimmedLayerColor = (string) "com.pellavex.ucrop.DimmedLayerColor";

			[global::Android.Runtime.Register ("EXTRA_FREE_STYLE_CROP")]
			public const string ExtraFreeStyleCrop = (string) "com.pellavex.ucrop.FreeStyleCrop";

			[global::Android.Runtime.Register ("EXTRA_HIDE_BOTTOM_CONTROLS")]
			public const string ExtraHideBottomControls = (string) "com.pellavex.ucrop.HideBottomControls";

			[global::Android.Runtime.Register ("EXTRA_IMAGE_TO_CROP_BOUNDS_ANIM_DURATION")]
			public const string ExtraImageToCropBoundsAnimDuration = (string) "com.pellavex.ucrop.ImageToCropBoundsAnimDuration";

			[global::Android.Runtime.Register ("EXTRA_MAX_BITMAP_SIZE")]
			public const string ExtraMaxBitmapSize = (string) "com.pellavex.ucrop.MaxBitmapSize";

			[global::Android.Runtime.Register ("EXTRA_MAX_SCALE_MULTIPLIER")]
			public const string ExtraMaxScaleMultiplier = (string) "com.pellavex.ucrop.MaxScaleMultiplier";

			[global::Android.Runtime.Register ("EXTRA_SHOW_CROP_FRAME")]
			public const string ExtraShowCropFrame = (string) "com.pellavex.ucrop.ShowCropFrame";

			[global::Android.Runtime.Register ("EXTRA_SHOW_CROP_GRID")]
			public const string ExtraShowCropGrid = (string) "com.pellavex.ucrop.ShowCropGrid";

			[global::Android.Runtime.Register ("EXTRA_STATUS_BAR_COLOR")]
			public const string ExtraStatusBarColor = (string) "com.pellavex.ucrop.StatusBarColor";

			[global::Android.Runtime.Register ("EXTRA_TOOL_BAR_COLOR")]
			public const string ExtraToolBarColor = (string) "com.pellavex.ucrop.ToolbarColor";

			[global::Android.Runtime.Register ("EXTRA_UCROP_COLOR_CONTROLS_WIDGET_ACTIVE")]
			public const string ExtraUcropColorControlsWidgetActive = (string) "com.pellavex.ucrop.UcropColorControlsWidgetActive";

			[global::Android.Runtime.Register ("EXTRA_UCROP_COLOR_WIDGET_ACTIVE")]
			public const string ExtraUcropColorWidgetActive = (string) "com.pellavex.ucrop.UcropColorWidgetActive";

			[global::Android.Runtime.Register ("EXTRA_UCROP_LOGO_COLOR")]
			public const string ExtraUcropLogoColor = (string) "com.pellavex.ucrop.UcropLogoColor";

			[global::Android.Runtime.Register ("EXTRA_UCROP_ROOT_VIEW_BACKGROUND_COLOR")]
			public const string ExtraUcropRootViewBackgroundColor = (string) "com.pellavex.ucrop.UcropRootViewBackgroundColor";

			/// <summary>
			/// Some keys are spelled differently from their constant names; for example,
			/// ExtraUcropTitleTextToolbar holds UcropToolbarTitleText. Callers should use the
			/// constant rather than build the string from the name.
			/// </summary>
			[global::Android.Runtime.Register ("EXTRA_UCROP_TITLE_TEXT_TOOLBAR")]
			public const string ExtraUcropTitleTextToolbar = (string) "com.pellavex.ucrop.UcropToolbarTitleText";

			[global::Android.Runtime.Register ("EXTRA_UCROP_WIDGET_CANCEL_DRAWABLE")]
			public const string ExtraUcropWidgetCancelDrawable = (string) "com.pellavex.ucrop.UcropToolbarCancelDrawable";

			[global::Android.Runtime.Register ("EXTRA_UCROP_WIDGET_COLOR_TOOLBAR")]
			public const string ExtraUcropWidgetColorToolbar = (string) "com.pellavex.ucrop.UcropToolbarWidgetColor";

			[global::Android.Runtime.Register ("EXTRA_UCROP_WIDGET_CROP_DRAWABLE")]
			public const string ExtraUcropWidgetCropDrawable = (string) "com.pellavex.ucrop.UcropToolbarCropDrawable";

			/// <summary>
			/// Options keeps its own peer members, class handle and class_ref. Inside Options these
			/// names hide the outer UCrop members of the same name, so every lookup in this nested
			/// class resolves against UCrop$Options, not UCrop.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/UCrop$Options", typeof (Options));

			/// <summary>
			/// Cached handle for UCrop$Options, separate from the outer class's handle. It is zero
			/// until class_ref below first resolves it.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The dollar sign is required. Java names the nested class UCrop$Options, and
					// FindClass takes that binary name.
					return JNIEnv.FindClass ("com/pellavex/ucrop/UCrop$Options", ref java_class_handle);
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// ThresholdType is Options, so the dispatch test in each setter asks whether the
			/// object is exactly Options.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Options); }
			}

			/// <summary>
			/// Activation constructor the runtime uses to wrap an existing Java Options object,
			/// including one passed in through n_WithOptions.
			/// </summary>
			protected Options (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Public constructor that creates a new Java Options object. The base call passes
			/// IntPtr.Zero, so the wrapper starts with no handle.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Options () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already set by the time the body runs, a Java object already
				// exists for this instance. The constructor stops here so that a second Java
				// object is not created.
				if (Handle != IntPtr.Zero)
					return;

				// ()V is the JNI signature of the Java no-argument constructor.
				const string __id = "()V";
				// StartCreateInstance obtains a Java instance for the runtime type, so a managed
				// subclass of Options is created under its own Java class rather than under
				// UCrop$Options.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// SetHandle takes over the local reference. From here this wrapper owns it, and
				// the raw __r handle must not be released separately.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance completes the two-step creation. It runs after SetHandle so
				// that the Java object is already tied to this managed instance when construction
				// finishes.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Connector for the OptionBundle getter, so that a subclass overriding the property is
			/// seen by Java calls to getOptionBundle.
			/// </summary>
			static Delegate cb_getOptionBundle;
			static Delegate GetGetOptionBundleHandler ()
			{
				if (cb_getOptionBundle == null)
					cb_getOptionBundle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOptionBundle);
				return cb_getOptionBundle;
			}

			/// <summary>
			/// Returns the subclass's Bundle to Java as a new local reference.
			/// </summary>
			static IntPtr n_GetOptionBundle (IntPtr jnienv, IntPtr native__this)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.OptionBundle);
			}

			static IntPtr id_getOptionBundle;
			/// <summary>
			/// Read-only view of the options as a Bundle. Java is called on every read and nothing
			/// is cached on the managed side, so each read reflects the Java object's current
			/// state.
			/// </summary>
			public virtual unsafe global::Android.OS.Bundle OptionBundle {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='getOptionBundle' and count(parameter)=0]"
				[Register ("getOptionBundle", "()Landroid/os/Bundle;", "GetGetOptionBundleHandler")]
				get {
					// Cached ID for getOptionBundle(), looked up against UCrop$Options through
					// this class's own class_ref.
					if (id_getOptionBundle == IntPtr.Zero)
						id_getOptionBundle = JNIEnv.GetMethodID (class_ref, "getOptionBundle", "()Landroid/os/Bundle;");
					try {

						// The same dispatch split as in UCrop, tested against Options as the
						// threshold type.
						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod (Handle, id_getOptionBundle), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getOptionBundle), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Connector for SetActiveControlsWidgetColor. Every setter below follows the same
			/// connector, callback, cached ID and call pattern.
			/// </summary>
			static Delegate cb_setActiveControlsWidgetColor_I;
			static Delegate GetSetActiveControlsWidgetColor_IHandler ()
			{
				if (cb_setActiveControlsWidgetColor_I == null)
					cb_setActiveControlsWidgetColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetActiveControlsWidgetColor_I);
				return cb_setActiveControlsWidgetColor_I;
			}

			/// <summary>
			/// Setter callback. Java passes the color as an int and there is no return value to
			/// convert.
			/// </summary>
			static void n_SetActiveControlsWidgetColor_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetActiveControlsWidgetColor (color);
			}

			static IntPtr id_setActiveControlsWidgetColor_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setActiveControlsWidgetColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setActiveControlsWidgetColor", "(I)V", "GetSetActiveControlsWidgetColor_IHandler")]
			public virtual unsafe void SetActiveControlsWidgetColor (int color)
			{
				if (id_setActiveControlsWidgetColor_I == IntPtr.Zero)
					id_setActiveControlsWidgetColor_I = JNIEnv.GetMethodID (class_ref, "setActiveControlsWidgetColor", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (color);

				// Exact Options instances call the Java setter virtually. A subclass calls the
				// base setter non-virtually, so its own override is not re-entered.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setActiveControlsWidgetColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setActiveControlsWidgetColor_I, __args);
				} finally {
				}
			}
			
			static Delegate cb_setActiveWidgetColor_I;
			static Delegate GetSetActiveWidgetColor_IHandler ()
			{
				if (cb_setActiveWidgetColor_I == null)
					cb_setActiveWidgetColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetActiveWidgetColor_I);
				return cb_setActiveWidgetColor_I;
			}

			static void n_SetActiveWidgetColor_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetActiveWidgetColor (color);
			}

			/// <summary>
			/// Cached ID for setActiveWidgetColor(int). It is separate from
			/// setActiveControlsWidgetColor, which is a different Java method despite its similar
			/// name.
			/// </summary>
			static IntPtr id_setActiveWidgetColor_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setActiveWidgetColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setActiveWidgetColor", "(I)V", "GetSetActiveWidgetColor_IHandler")]
			public virtual unsafe void SetActiveWidgetColor (int color)
			{
				if (id_setActiveWidgetColor_I == IntPtr.Zero)
					id_setActiveWidgetColor_I = JNIEnv.GetMethodID (class_ref, "setActiveWidgetColor", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (color);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setActiveWidgetColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setActiveWidgetColor_I, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for SetAllowedGestures, whose three ints are passed by position.
			/// </summary>
			static Delegate cb_setAllowedGestures_III;
			static Delegate GetSetAllowedGestures_IIIHandler ()
			{
				if (cb_setAllowedGestures_III == null)
					cb_setAllowedGestures_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_SetAllowedGestures_III);
				return cb_setAllowedGestures_III;
			}

			/// <summary>
			/// tabScale, tabRotate and tabAspectRatio arrive and leave in that order. Apart from
			/// their names, nothing in this wrapper ties a value to a meaning.
			/// </summary>
			static void n_SetAllowedGestures_III (IntPtr jnienv, IntPtr native__this, int tabScale, int tabRotate, int tabAspectRatio)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetAllowedGestures (tabScale, tabRotate, tabAspectRatio);
			}

			static IntPtr id_setAllowedGestures_III;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setAllowedGestures' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("setAllowedGestures", "(III)V", "GetSetAllowedGestures_IIIHandler")]
			public virtual unsafe void SetAllowedGestures (int tabScale, int tabRotate, int tabAspectRatio)
			{
				if (id_setAllowedGestures_III == IntPtr.Zero)
					id_setAllowedGestures_III = JNIEnv.GetMethodID (class_ref, "setAllowedGestures", "(III)V");
				try {
					// Three slots, filled to match the (III) signature. Putting values in the
					// wrong order would still match the signature, so nothing would report the
					// mistake.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (tabScale);
					__args [1] = new JValue (tabRotate);
					__args [2] = new JValue (tabAspectRatio);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAllowedGestures_III, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setAllowedGestures_III, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for SetAspectRatioOptions. It is the only Options setter that takes an
			/// array, so its callback has to marshal the array in both directions.
			/// </summary>
			static Delegate cb_setAspectRatioOptions_IarrayLcom_pellavex_ucrop_model_AspectRatio_;
			static Delegate GetSetAspectRatioOptions_IarrayLcom_pellavex_ucrop_model_AspectRatio_Handler ()
			{
				if (cb_setAspectRatioOptions_IarrayLcom_pellavex_ucrop_model_AspectRatio_ == null)
					cb_setAspectRatioOptions_IarrayLcom_pellavex_ucrop_model_AspectRatio_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetAspectRatioOptions_IarrayLcom_pellavex_ucrop_model_AspectRatio_);
				return cb_setAspectRatioOptions_IarrayLcom_pellavex_ucrop_model_AspectRatio_;
			}

			/// <summary>
			/// Java hands over a Java array of AspectRatio objects. The callback turns it into a
			/// managed array, calls the override, and then writes the managed array back.
			/// </summary>
			static void n_SetAspectRatioOptions_IarrayLcom_pellavex_ucrop_model_AspectRatio_ (IntPtr jnienv, IntPtr native__this, int selectedByDefault, IntPtr native_aspectRatio)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// JNIEnv.GetArray copies the Java array's elements into a new managed array.
				// DoNotTransfer leaves the Java array's reference with its caller.
				var aspectRatio = (global::Pellavex.UCropLib.Model.AspectRatio[]) JNIEnv.GetArray (native_aspectRatio, JniHandleOwnership.DoNotTransfer, typeof (global::Pellavex.UCropLib.Model.AspectRatio));
				__this.SetAspectRatioOptions (selectedByDefault, aspectRatio);
				// The copy back runs only when the managed array exists. It lets element changes
				// made by the override show up in the Java array Java passed in.
				if (aspectRatio != null)
					JNIEnv.CopyArray (aspectRatio, native_aspectRatio);
			}

			static IntPtr id_setAspectRatioOptions_IarrayLcom_pellavex_ucrop_model_AspectRatio_;
			/// <summary>
			/// params lets callers list AspectRatio values directly after selectedByDefault, and C#
			/// builds the array. An explicit array can also be passed.
			/// </summary>
			[global::Android.Runtime.Register ("setAspectRatioOptions", "(I[Lcom/pellavex/ucrop/model/AspectRatio;)V", "GetSetAspectRatioOptions_IarrayLcom_pellavex_ucrop_model_AspectRatio_Handler")]
			public unsafe virtual void SetAspectRatioOptions (int selectedByDefault, params global::Pellavex.UCropLib.Model.AspectRatio[] aspectRatio)
			{
				if (id_setAspectRatioOptions_IarrayLcom_pellavex_ucrop_model_AspectRatio_ == IntPtr.Zero)
					id_setAspectRatioOptions_IarrayLcom_pellavex_ucrop_model_AspectRatio_ = JNIEnv.GetMethodID (class_ref, "setAspectRatioOptions", "(I[Lcom/pellavex/ucrop/model/AspectRatio;)V");
				// NewArray creates a Java array holding the managed elements' handles. That local
				// reference must be released after the call, which the finally block does.
				IntPtr native_aspectRatio = JNIEnv.NewArray (aspectRatio);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (selectedByDefault);
					// Slot 0 is selectedByDefault as an int, and slot 1 is the Java array's
					// handle, not the managed array.
					__args [1] = new JValue (native_aspectRatio);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setAspectRatioOptions_IarrayLcom_pellavex_ucrop_model_AspectRatio_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setAspectRatioOptions_IarrayLcom_pellavex_ucrop_model_AspectRatio_, __args);
				} finally {
					// Runs whether or not the Java call throws. For a non-null array, it copies
					// the Java elements back into the managed array and then deletes the local
					// reference created by NewArray.
					if (aspectRatio != null) {
						JNIEnv.CopyArray (native_aspectRatio, aspectRatio);
						JNIEnv.DeleteLocalRef (native_aspectRatio);
					}
				}
			}

			/// <summary>
			/// Connector for SetCircleDimmedLayer. Its delegate takes a bool, which the JNI layer
			/// carries as a Java boolean.
			/// </summary>
			static Delegate cb_setCircleDimmedLayer_Z;
			static Delegate GetSetCircleDimmedLayer_ZHandler ()
			{
				if (cb_setCircleDimmedLayer_Z == null)
					cb_setCircleDimmedLayer_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCircleDimmedLayer_Z);
				return cb_setCircleDimmedLayer_Z;
			}

			static void n_SetCircleDimmedLayer_Z (IntPtr jnienv, IntPtr native__this, bool isCircle)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetCircleDimmedLayer (isCircle);
			}

			/// <summary>
			/// Cached ID for setCircleDimmedLayer(boolean), written as Z in JNI signatures.
			/// </summary>
			static IntPtr id_setCircleDimmedLayer_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setCircleDimmedLayer' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCircleDimmedLayer", "(Z)V", "GetSetCircleDimmedLayer_ZHandler")]
			public virtual unsafe void SetCircleDimmedLayer (bool isCircle)
			{
				if (id_setCircleDimmedLayer_Z == IntPtr.Zero)
					id_setCircleDimmedLayer_Z = JNIEnv.GetMethodID (class_ref, "setCircleDimmedLayer", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (isCircle);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCircleDimmedLayer_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setCircleDimmedLayer_Z, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for SetCompressionFormat. Bitmap.CompressFormat is a Java enum, so it
			/// crosses the JNI boundary as an object reference, not an int.
			/// </summary>
			static Delegate cb_setCompressionFormat_Landroid_graphics_Bitmap_CompressFormat_;
			static Delegate GetSetCompressionFormat_Landroid_graphics_Bitmap_CompressFormat_Handler ()
			{
				if (cb_setCompressionFormat_Landroid_graphics_Bitmap_CompressFormat_ == null)
					cb_setCompressionFormat_Landroid_graphics_Bitmap_CompressFormat_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCompressionFormat_Landroid_graphics_Bitmap_CompressFormat_);
				return cb_setCompressionFormat_Landroid_graphics_Bitmap_CompressFormat_;
			}

			static void n_SetCompressionFormat_Landroid_graphics_Bitmap_CompressFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_format)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The enum value is looked up as a managed peer of the existing Java enum
				// constant. DoNotTransfer is used because the caller owns that reference.
				global::Android.Graphics.Bitmap.CompressFormat format = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.CompressFormat> (native_format, JniHandleOwnership.DoNotTransfer);
				__this.SetCompressionFormat (format);
			}

			static IntPtr id_setCompressionFormat_Landroid_graphics_Bitmap_CompressFormat_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setCompressionFormat' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap.CompressFormat']]"
			[Register ("setCompressionFormat", "(Landroid/graphics/Bitmap$CompressFormat;)V", "GetSetCompressionFormat_Landroid_graphics_Bitmap_CompressFormat_Handler")]
			public virtual unsafe void SetCompressionFormat (global::Android.Graphics.Bitmap.CompressFormat format)
			{
				if (id_setCompressionFormat_Landroid_graphics_Bitmap_CompressFormat_ == IntPtr.Zero)
					id_setCompressionFormat_Landroid_graphics_Bitmap_CompressFormat_ = JNIEnv.GetMethodID (class_ref, "setCompressionFormat", "(Landroid/graphics/Bitmap$CompressFormat;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (format);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCompressionFormat_Landroid_graphics_Bitmap_CompressFormat_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setCompressionFormat_Landroid_graphics_Bitmap_CompressFormat_, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for SetCompressionQuality, whose int is passed through unchecked.
			/// </summary>
			static Delegate cb_setCompressionQuality_I;
			static Delegate GetSetCompressionQuality_IHandler ()
			{
				if (cb_setCompressionQuality_I == null)
					cb_setCompressionQuality_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCompressionQuality_I);
				return cb_setCompressionQuality_I;
			}

			static void n_SetCompressionQuality_I (IntPtr jnienv, IntPtr native__this, int compressQuality)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetCompressionQuality (compressQuality);
			}

			static IntPtr id_setCompressionQuality_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setCompressionQuality' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCompressionQuality", "(I)V", "GetSetCompressionQuality_IHandler")]
			public virtual unsafe void SetCompressionQuality (int compressQuality)
			{
				if (id_setCompressionQuality_I == IntPtr.Zero)
					id_setCompressionQuality_I = JNIEnv.GetMethodID (class_ref, "setCompressionQuality", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (compressQuality);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCompressionQuality_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setCompressionQuality_I, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for SetCropFrameColor, an int color like the other color setters.
			/// </summary>
			static Delegate cb_setCropFrameColor_I;
			static Delegate GetSetCropFrameColor_IHandler ()
			{
				if (cb_setCropFrameColor_I == null)
					cb_setCropFrameColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCropFrameColor_I);
				return cb_setCropFrameColor_I;
			}

			static void n_SetCropFrameColor_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetCropFrameColor (color);
			}

			static IntPtr id_setCropFrameColor_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setCropFrameColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCropFrameColor", "(I)V", "GetSetCropFrameColor_IHandler")]
			public virtual unsafe void SetCropFrameColor (int color)
			{
				if (id_setCropFrameColor_I == IntPtr.Zero)
					id_setCropFrameColor_I = JNIEnv.GetMethodID (class_ref, "setCropFrameColor", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (color);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCropFrameColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setCropFrameColor_I, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for SetCropFrameStrokeWidth. The width is an int in whatever unit the Java
			/// method expects; this wrapper does not convert it.
			/// </summary>
			static Delegate cb_setCropFrameStrokeWidth_I;
			static Delegate GetSetCropFrameStrokeWidth_IHandler ()
			{
				if (cb_setCropFrameStrokeWidth_I == null)
					cb_setCropFrameStrokeWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCropFrameStrokeWidth_I);
				return cb_setCropFrameStrokeWidth_I;
			}

			static void n_SetCropFrameStrokeWidth_I (IntPtr jnienv, IntPtr native__this, int width)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetCropFrameStrokeWidth (width);
			}

			static IntPtr id_setCropFrameStrokeWidth_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setCropFrameStrokeWidth' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCropFrameStrokeWidth", "(I)V", "GetSetCropFrameStrokeWidth_IHandler")]
			public virtual unsafe void SetCropFrameStrokeWidth (int width)
			{
				if (id_setCropFrameStrokeWidth_I == IntPtr.Zero)
					id_setCropFrameStrokeWidth_I = JNIEnv.GetMethodID (class_ref, "setCropFrameStrokeWidth", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (width);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCropFrameStrokeWidth_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setCropFrameStrokeWidth_I, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for SetCropGridColor. It is separate from the frame color, with its own
			/// Java method and cached ID.
			/// </summary>
			static Delegate cb_setCropGridColor_I;
			static Delegate GetSetCropGridColor_IHandler ()
			{
				if (cb_setCropGridColor_I == null)
					cb_setCropGridColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCropGridColor_I);
				return cb_setCropGridColor_I;
			}

			static void n_SetCropGridColor_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetCropGridColor (color);
			}

			static IntPtr id_setCropGridColor_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setCropGridColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCropGridColor", "(I)V", "GetSetCropGridColor_IHandler")]
			public virtual unsafe void SetCropGridColor (int color)
			{
				if (id_setCropGridColor_I == IntPtr.Zero)
					id_setCropGridColor_I = JNIEnv.GetMethodID (class_ref, "setCropGridColor", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (color);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCropGridColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setCropGridColor_I, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for SetCropGridColumnCount. The count travels as a Java int.
			/// </summary>
			static Delegate cb_setCropGridColumnCount_I;
			static Delegate GetSetCropGridColumnCount_IHandler ()
			{
				if (cb_setCropGridColumnCount_I == null)
					cb_setCropGridColumnCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCropGridColumnCount_I);
				return cb_setCropGridColumnCount_I;
			}

			static void n_SetCropGridColumnCount_I (IntPtr jnienv, IntPtr native__this, int count)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetCropGridColumnCount (count);
			}

			static IntPtr id_setCropGridColumnCount_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setCropGridColumnCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCropGridColumnCount", "(I)V", "GetSetCropGridColumnCount_IHandler")]
			public virtual unsafe void SetCropGridColumnCount (int count)
			{
				if (id_setCropGridColumnCount_I == IntPtr.Zero)
					id_setCropGridColumnCount_I = JNIEnv.GetMethodID (class_ref, "setCropGridColumnCount", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (count);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCropGridColumnCount_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setCropGridColumnCount_I, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for SetCropGridRowCount, paired with the column count but a separate Java
			/// method.
			/// </summary>
			static Delegate cb_setCropGridRowCount_I;
			static Delegate GetSetCropGridRowCount_IHandler ()
			{
				if (cb_setCropGridRowCount_I == null)
					cb_setCropGridRowCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCropGridRowCount_I);
				return cb_setCropGridRowCount_I;
			}

			static void n_SetCropGridRowCount_I (IntPtr jnienv, IntPtr native__this, int count)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetCropGridRowCount (count);
			}

			static IntPtr id_setCropGridRowCount_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setCropGridRowCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCropGridRowCount", "(I)V", "GetSetCropGridRowCount_IHandler")]
			public virtual unsafe void SetCropGridRowCount (int count)
			{
				if (id_setCropGridRowCount_I == IntPtr.Zero)
					id_setCropGridRowCount_I = JNIEnv.GetMethodID (class_ref, "setCropGridRowCount", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (count);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCropGridRowCount_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setCropGridRowCount_I, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for SetCropGridStrokeWidth, the grid's counterpart to the frame stroke
			/// width.
			/// </summary>
			static Delegate cb_setCropGridStrokeWidth_I;
			static Delegate GetSetCropGridStrokeWidth_IHandler ()
			{
				if (cb_setCropGridStrokeWidth_I == null)
					cb_setCropGridStrokeWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCropGridStrokeWidth_I);
				return cb_setCropGridStrokeWidth_I;
			}

			static void n_SetCropGridStrokeWidth_I (IntPtr jnienv, IntPtr native__this, int width)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetCropGridStrokeWidth (width);
			}

			static IntPtr id_setCropGridStrokeWidth_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setCropGridStrokeWidth' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCropGridStrokeWidth", "(I)V", "GetSetCropGridStrokeWidth_IHandler")]
			public virtual unsafe void SetCropGridStrokeWidth (int width)
			{
				if (id_setCropGridStrokeWidth_I == IntPtr.Zero)
					id_setCropGridStrokeWidth_I = JNIEnv.GetMethodID (class_ref, "setCropGridStrokeWidth", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (width);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCropGridStrokeWidth_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setCropGridStrokeWidth_I, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for SetDimmedLayerColor, an int color passed straight through.
			/// </summary>
			static Delegate cb_setDimmedLayerColor_I;
			static Delegate GetSetDimmedLayerColor_IHandler ()
			{
				if (cb_setDimmedLayerColor_I == null)
					cb_setDimmedLayerColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDimmedLayerColor_I);
				return cb_setDimmedLayerColor_I;
			}

			static void n_SetDimmedLayerColor_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetDimmedLayerColor (color);
			}

			static IntPtr id_setDimmedLayerColor_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setDimmedLayerColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDimmedLayerColor", "(I)V", "GetSetDimmedLayerColor_IHandler")]
			public virtual unsafe void SetDimmedLayerColor (int color)
			{
				if (id_setDimmedLayerColor_I == IntPtr.Zero)
					id_setDimmedLayerColor_I = JNIEnv.GetMethodID (class_ref, "setDimmedLayerColor", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (color);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDimmedLayerColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setDimmedLayerColor_I, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for SetFreeStyleCropEnabled, a boolean setter.
			/// </summary>
			static Delegate cb_setFreeStyleCropEnabled_Z;
			static Delegate GetSetFreeStyleCropEnabled_ZHandler ()
			{
				if (cb_setFreeStyleCropEnabled_Z == null)
					cb_setFreeStyleCropEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFreeStyleCropEnabled_Z);
				return cb_setFreeStyleCropEnabled_Z;
			}

			static void n_SetFreeStyleCropEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetFreeStyleCropEnabled (enabled);
			}

			static IntPtr id_setFreeStyleCropEnabled_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setFreeStyleCropEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setFreeStyleCropEnabled", "(Z)V", "GetSetFreeStyleCropEnabled_ZHandler")]
			public virtual unsafe void SetFreeStyleCropEnabled (bool enabled)
			{
				if (id_setFreeStyleCropEnabled_Z == IntPtr.Zero)
					id_setFreeStyleCropEnabled_Z = JNIEnv.GetMethodID (class_ref, "setFreeStyleCropEnabled", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (enabled);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFreeStyleCropEnabled_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setFreeStyleCropEnabled_Z, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for SetHideBottomControls, which passes hide as a Java boolean.
			/// </summary>
			static Delegate cb_setHideBottomControls_Z;
			static Delegate GetSetHideBottomControls_ZHandler ()
			{
				if (cb_setHideBottomControls_Z == null)
					cb_setHideBottomControls_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHideBottomControls_Z);
				return cb_setHideBottomControls_Z;
			}

			static void n_SetHideBottomControls_Z (IntPtr jnienv, IntPtr native__this, bool hide)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetHideBottomControls (hide);
			}

			static IntPtr id_setHideBottomControls_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setHideBottomControls' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setHideBottomControls", "(Z)V", "GetSetHideBottomControls_ZHandler")]
			public virtual unsafe void SetHideBottomControls (bool hide)
			{
				if (id_setHideBottomControls_Z == IntPtr.Zero)
					id_setHideBottomControls_Z = JNIEnv.GetMethodID (class_ref, "setHideBottomControls", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (hide);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHideBottomControls_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setHideBottomControls_Z, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for SetImageToCropBoundsAnimDuration. The duration is an int whose
			/// parameter name gives milliseconds as its unit.
			/// </summary>
			static Delegate cb_setImageToCropBoundsAnimDuration_I;
			static Delegate GetSetImageToCropBoundsAnimDuration_IHandler ()
			{
				if (cb_setImageToCropBoundsAnimDuration_I == null)
					cb_setImageToCropBoundsAnimDuration_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetImageToCropBoundsAnimDuration_I);
				return cb_setImageToCropBoundsAnimDuration_I;
			}

			static void n_SetImageToCropBoundsAnimDuration_I (IntPtr jnienv, IntPtr native__this, int durationMillis)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetImageToCropBoundsAnimDuration (durationMillis);
			}

			static IntPtr id_setImageToCropBoundsAnimDuration_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setImageToCropBoundsAnimDuration' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setImageToCropBoundsAnimDuration", "(I)V", "GetSetImageToCropBoundsAnimDuration_IHandler")]
			public virtual unsafe void SetImageToCropBoundsAnimDuration (int durationMillis)
			{
				if (id_setImageToCropBoundsAnimDuration_I == IntPtr.Zero)
					id_setImageToCropBoundsAnimDuration_I = JNIEnv.GetMethodID (class_ref, "setImageToCropBoundsAnimDuration", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (durationMillis);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setImageToCropBoundsAnimDuration_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setImageToCropBoundsAnimDuration_I, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for SetLogoColor, another int color setter.
			/// </summary>
			static Delegate cb_setLogoColor_I;
			static Delegate GetSetLogoColor_IHandler ()
			{
				if (cb_setLogoColor_I == null)
					cb_setLogoColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLogoColor_I);
				return cb_setLogoColor_I;
			}

			static void n_SetLogoColor_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetLogoColor (color);
			}

			static IntPtr id_setLogoColor_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setLogoColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLogoColor", "(I)V", "GetSetLogoColor_IHandler")]
			public virtual unsafe void SetLogoColor (int color)
			{
				if (id_setLogoColor_I == IntPtr.Zero)
					id_setLogoColor_I = JNIEnv.GetMethodID (class_ref, "setLogoColor", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (color);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLogoColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setLogoColor_I, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for SetMaxBitmapSize, an int passed through without checks.
			/// </summary>
			static Delegate cb_setMaxBitmapSize_I;
			static Delegate GetSetMaxBitmapSize_IHandler ()
			{
				if (cb_setMaxBitmapSize_I == null)
					cb_setMaxBitmapSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxBitmapSize_I);
				return cb_setMaxBitmapSize_I;
			}

			static void n_SetMaxBitmapSize_I (IntPtr jnienv, IntPtr native__this, int maxBitmapSize)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetMaxBitmapSize (maxBitmapSize);
			}

			static IntPtr id_setMaxBitmapSize_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setMaxBitmapSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMaxBitmapSize", "(I)V", "GetSetMaxBitmapSize_IHandler")]
			public virtual unsafe void SetMaxBitmapSize (int maxBitmapSize)
			{
				if (id_setMaxBitmapSize_I == IntPtr.Zero)
					id_setMaxBitmapSize_I = JNIEnv.GetMethodID (class_ref, "setMaxBitmapSize", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (maxBitmapSize);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMaxBitmapSize_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setMaxBitmapSize_I, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for SetMaxScaleMultiplier. It is the only Options setter with a float
			/// argument, so its delegate uses float where the others use int or bool.
			/// </summary>
			static Delegate cb_setMaxScaleMultiplier_F;
			static Delegate GetSetMaxScaleMultiplier_FHandler ()
			{
				if (cb_setMaxScaleMultiplier_F == null)
					cb_setMaxScaleMultiplier_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMaxScaleMultiplier_F);
				return cb_setMaxScaleMultiplier_F;
			}

			static void n_SetMaxScaleMultiplier_F (IntPtr jnienv, IntPtr native__this, float maxScaleMultiplier)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetMaxScaleMultiplier (maxScaleMultiplier);
			}

			static IntPtr id_setMaxScaleMultiplier_F;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setMaxScaleMultiplier' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setMaxScaleMultiplier", "(F)V", "GetSetMaxScaleMultiplier_FHandler")]
			public virtual unsafe void SetMaxScaleMultiplier (float maxScaleMultiplier)
			{
				if (id_setMaxScaleMultiplier_F == IntPtr.Zero)
					id_setMaxScaleMultiplier_F = JNIEnv.GetMethodID (class_ref, "setMaxScaleMultiplier", "(F)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// A C# float fills the JValue as a Java float, matching the F in the
					// signature.
					__args [0] = new JValue (maxScaleMultiplier);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMaxScaleMultiplier_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setMaxScaleMultiplier_F, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for SetRootViewBackgroundColor, an int color.
			/// </summary>
			static Delegate cb_setRootViewBackgroundColor_I;
			static Delegate GetSetRootViewBackgroundColor_IHandler ()
			{
				if (cb_setRootViewBackgroundColor_I == null)
					cb_setRootViewBackgroundColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRootViewBackgroundColor_I);
				return cb_setRootViewBackgroundColor_I;
			}

			static void n_SetRootViewBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetRootViewBackgroundColor (color);
			}

			static IntPtr id_setRootViewBackgroundColor_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setRootViewBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRootViewBackgroundColor", "(I)V", "GetSetRootViewBackgroundColor_IHandler")]
			public virtual unsafe void SetRootViewBackgroundColor (int color)
			{
				if (id_setRootViewBackgroundColor_I == IntPtr.Zero)
					id_setRootViewBackgroundColor_I = JNIEnv.GetMethodID (class_ref, "setRootViewBackgroundColor", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (color);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRootViewBackgroundColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setRootViewBackgroundColor_I, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for SetShowCropFrame, a boolean setter.
			/// </summary>
			static Delegate cb_setShowCropFrame_Z;
			static Delegate GetSetShowCropFrame_ZHandler ()
			{
				if (cb_setShowCropFrame_Z == null)
					cb_setShowCropFrame_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowCropFrame_Z);
				return cb_setShowCropFrame_Z;
			}

			static void n_SetShowCropFrame_Z (IntPtr jnienv, IntPtr native__this, bool show)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetShowCropFrame (show);
			}

			static IntPtr id_setShowCropFrame_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setShowCropFrame' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShowCropFrame", "(Z)V", "GetSetShowCropFrame_ZHandler")]
			public virtual unsafe void SetShowCropFrame (bool show)
			{
				if (id_setShowCropFrame_Z == IntPtr.Zero)
					id_setShowCropFrame_Z = JNIEnv.GetMethodID (class_ref, "setShowCropFrame", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (show);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setShowCropFrame_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setShowCropFrame_Z, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for SetShowCropGrid. It is independent of SetShowCropFrame, with its own
			/// ID and Java method.
			/// </summary>
			static Delegate cb_setShowCropGrid_Z;
			static Delegate GetSetShowCropGrid_ZHandler ()
			{
				if (cb_setShowCropGrid_Z == null)
					cb_setShowCropGrid_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowCropGrid_Z);
				return cb_setShowCropGrid_Z;
			}

			static void n_SetShowCropGrid_Z (IntPtr jnienv, IntPtr native__this, bool show)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetShowCropGrid (show);
			}

			static IntPtr id_setShowCropGrid_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setShowCropGrid' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShowCropGrid", "(Z)V", "GetSetShowCropGrid_ZHandler")]
			public virtual unsafe void SetShowCropGrid (bool show)
			{
				if (id_setShowCropGrid_Z == IntPtr.Zero)
					id_setShowCropGrid_Z = JNIEnv.GetMethodID (class_ref, "setShowCropGrid", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (show);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setShowCropGrid_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setShowCropGrid_Z, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for SetStatusBarColor, an int color.
			/// </summary>
			static Delegate cb_setStatusBarColor_I;
			static Delegate GetSetStatusBarColor_IHandler ()
			{
				if (cb_setStatusBarColor_I == null)
					cb_setStatusBarColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStatusBarColor_I);
				return cb_setStatusBarColor_I;
			}

			static void n_SetStatusBarColor_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetStatusBarColor (color);
			}

			static IntPtr id_setStatusBarColor_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setStatusBarColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setStatusBarColor", "(I)V", "GetSetStatusBarColor_IHandler")]
			public virtual unsafe void SetStatusBarColor (int color)
			{
				if (id_setStatusBarColor_I == IntPtr.Zero)
					id_setStatusBarColor_I = JNIEnv.GetMethodID (class_ref, "setStatusBarColor", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (color);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setStatusBarColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setStatusBarColor_I, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for SetToolbarCancelDrawable. The drawable is an int passed as is; this
			/// wrapper does not resolve or check it.
			/// </summary>
			static Delegate cb_setToolbarCancelDrawable_I;
			static Delegate GetSetToolbarCancelDrawable_IHandler ()
			{
				if (cb_setToolbarCancelDrawable_I == null)
					cb_setToolbarCancelDrawable_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetToolbarCancelDrawable_I);
				return cb_setToolbarCancelDrawable_I;
			}

			static void n_SetToolbarCancelDrawable_I (IntPtr jnienv, IntPtr native__this, int drawable)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetToolbarCancelDrawable (drawable);
			}

			static IntPtr id_setToolbarCancelDrawable_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setToolbarCancelDrawable' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setToolbarCancelDrawable", "(I)V", "GetSetToolbarCancelDrawable_IHandler")]
			public virtual unsafe void SetToolbarCancelDrawable (int drawable)
			{
				if (id_setToolbarCancelDrawable_I == IntPtr.Zero)
					id_setToolbarCancelDrawable_I = JNIEnv.GetMethodID (class_ref, "setToolbarCancelDrawable", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (drawable);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setToolbarCancelDrawable_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setToolbarCancelDrawable_I, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for SetToolbarColor. Its key constant is ExtraToolBarColor, spelled with a
			/// capital B, while the Java method name uses Toolbar.
			/// </summary>
			static Delegate cb_setToolbarColor_I;
			static Delegate GetSetToolbarColor_IHandler ()
			{
				if (cb_setToolbarColor_I == null)
					cb_setToolbarColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetToolbarColor_I);
				return cb_setToolbarColor_I;
			}

			static void n_SetToolbarColor_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetToolbarColor (color);
			}

			static IntPtr id_setToolbarColor_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setToolbarColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setToolbarColor", "(I)V", "GetSetToolbarColor_IHandler")]
			public virtual unsafe void SetToolbarColor (int color)
			{
				if (id_setToolbarColor_I == IntPtr.Zero)
					id_setToolbarColor_I = JNIEnv.GetMethodID (class_ref, "setToolbarColor", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (color);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setToolbarColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setToolbarColor_I, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for SetToolbarCropDrawable, the int counterpart of the cancel drawable
			/// setter.
			/// </summary>
			static Delegate cb_setToolbarCropDrawable_I;
			static Delegate GetSetToolbarCropDrawable_IHandler ()
			{
				if (cb_setToolbarCropDrawable_I == null)
					cb_setToolbarCropDrawable_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetToolbarCropDrawable_I);
				return cb_setToolbarCropDrawable_I;
			}

			static void n_SetToolbarCropDrawable_I (IntPtr jnienv, IntPtr native__this, int drawable)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetToolbarCropDrawable (drawable);
			}

			static IntPtr id_setToolbarCropDrawable_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setToolbarCropDrawable' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setToolbarCropDrawable", "(I)V", "GetSetToolbarCropDrawable_IHandler")]
			public virtual unsafe void SetToolbarCropDrawable (int drawable)
			{
				if (id_setToolbarCropDrawable_I == IntPtr.Zero)
					id_setToolbarCropDrawable_I = JNIEnv.GetMethodID (class_ref, "setToolbarCropDrawable", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (drawable);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setToolbarCropDrawable_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setToolbarCropDrawable_I, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for SetToolbarTitle. It is the only Options setter that takes a string,
			/// which needs conversion in both directions.
			/// </summary>
			static Delegate cb_setToolbarTitle_Ljava_lang_String_;
			static Delegate GetSetToolbarTitle_Ljava_lang_String_Handler ()
			{
				if (cb_setToolbarTitle_Ljava_lang_String_ == null)
					cb_setToolbarTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetToolbarTitle_Ljava_lang_String_);
				return cb_setToolbarTitle_Ljava_lang_String_;
			}

			static void n_SetToolbarTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// JNIEnv.GetString builds a managed string from the borrowed Java string.
				// DoNotTransfer leaves that reference with the Java caller.
				string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
				__this.SetToolbarTitle (text);
			}

			static IntPtr id_setToolbarTitle_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setToolbarTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setToolbarTitle", "(Ljava/lang/String;)V", "GetSetToolbarTitle_Ljava_lang_String_Handler")]
			public virtual unsafe void SetToolbarTitle (string text)
			{
				if (id_setToolbarTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setToolbarTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setToolbarTitle", "(Ljava/lang/String;)V");
				// NewString creates a Java string as a local reference before the try block, so
				// the finally block can always release it.
				IntPtr native_text = JNIEnv.NewString (text);
				try {
					JValue* __args = stackalloc JValue [1];
					// The JValue carries the Java string's handle, not the managed string.
					__args [0] = new JValue (native_text);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setToolbarTitle_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setToolbarTitle_Ljava_lang_String_, __args);
				} finally {
					// Deletes the Java string's local reference on every path, including when the
					// Java call throws.
					JNIEnv.DeleteLocalRef (native_text);
				}
			}

			/// <summary>
			/// Connector for SetToolbarWidgetColor, the last int color setter.
			/// </summary>
			static Delegate cb_setToolbarWidgetColor_I;
			static Delegate GetSetToolbarWidgetColor_IHandler ()
			{
				if (cb_setToolbarWidgetColor_I == null)
					cb_setToolbarWidgetColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetToolbarWidgetColor_I);
				return cb_setToolbarWidgetColor_I;
			}

			static void n_SetToolbarWidgetColor_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetToolbarWidgetColor (color);
			}

			static IntPtr id_setToolbarWidgetColor_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='setToolbarWidgetColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setToolbarWidgetColor", "(I)V", "GetSetToolbarWidgetColor_IHandler")]
			public virtual unsafe void SetToolbarWidgetColor (int color)
			{
				if (id_setToolbarWidgetColor_I == IntPtr.Zero)
					id_setToolbarWidgetColor_I = JNIEnv.GetMethodID (class_ref, "setToolbarWidgetColor", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (color);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setToolbarWidgetColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setToolbarWidgetColor_I, __args);
				} finally {
				}
			}

			/// <summary>
			/// Unlike UCrop's method of the same name, this one returns nothing. Its callback is an
			/// Action, and its JNI signature ends in V.
			/// </summary>
			static Delegate cb_useSourceImageAspectRatio;
			static Delegate GetUseSourceImageAspectRatioHandler ()
			{
				if (cb_useSourceImageAspectRatio == null)
					cb_useSourceImageAspectRatio = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UseSourceImageAspectRatio);
				return cb_useSourceImageAspectRatio;
			}

			static void n_UseSourceImageAspectRatio (IntPtr jnienv, IntPtr native__this)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards to the virtual method, so Java sees a subclass override. There is no
				// return value to marshal.
				__this.UseSourceImageAspectRatio ();
			}

			/// <summary>
			/// Cached ID for the void useSourceImageAspectRatio on UCrop$Options. It is a separate
			/// field from UCrop's own ID for the chaining version.
			/// </summary>
			static IntPtr id_useSourceImageAspectRatio;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='useSourceImageAspectRatio' and count(parameter)=0]"
			[Register ("useSourceImageAspectRatio", "()V", "GetUseSourceImageAspectRatioHandler")]
			public virtual unsafe void UseSourceImageAspectRatio ()
			{
				if (id_useSourceImageAspectRatio == IntPtr.Zero)
					id_useSourceImageAspectRatio = JNIEnv.GetMethodID (class_ref, "useSourceImageAspectRatio", "()V");
				try {

					// These calls take no argument buffer, because the Java method has no
					// parameters.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_useSourceImageAspectRatio);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_useSourceImageAspectRatio);
				} finally {
				}
			}

			/// <summary>
			/// Connector for the void WithAspectRatio on Options. It has the same name and
			/// parameters as UCrop's, but the return type in its signature differs.
			/// </summary>
			static Delegate cb_withAspectRatio_FF;
			static Delegate GetWithAspectRatio_FFHandler ()
			{
				if (cb_withAspectRatio_FF == null)
					cb_withAspectRatio_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_WithAspectRatio_FF);
				return cb_withAspectRatio_FF;
			}

			/// <summary>
			/// x and y are forwarded unchanged. Nothing goes back to Java because this method
			/// returns void.
			/// </summary>
			static void n_WithAspectRatio_FF (IntPtr jnienv, IntPtr native__this, float x, float y)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.WithAspectRatio (x, y);
			}

			/// <summary>
			/// Cached ID for withAspectRatio(float, float) returning void, looked up against
			/// UCrop$Options.
			/// </summary>
			static IntPtr id_withAspectRatio_FF;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='withAspectRatio' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
			[Register ("withAspectRatio", "(FF)V", "GetWithAspectRatio_FFHandler")]
			public virtual unsafe void WithAspectRatio (float x, float y)
			{
				if (id_withAspectRatio_FF == IntPtr.Zero)
					id_withAspectRatio_FF = JNIEnv.GetMethodID (class_ref, "withAspectRatio", "(FF)V");
				try {
					JValue* __args = stackalloc JValue [2];
					// x fills slot 0 and y fills slot 1, matching the FF order in the signature.
					__args [0] = new JValue (x);
					__args [1] = new JValue (y);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_withAspectRatio_FF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_withAspectRatio_FF, __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for the void WithMaxResultSize on Options, the counterpart of UCrop's
			/// chaining version.
			/// </summary>
			static Delegate cb_withMaxResultSize_II;
			static Delegate GetWithMaxResultSize_IIHandler ()
			{
				if (cb_withMaxResultSize_II == null)
					cb_withMaxResultSize_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_WithMaxResultSize_II);
				return cb_withMaxResultSize_II;
			}

			/// <summary>
			/// width and height arrive as ints and reach the managed method in the same order.
			/// </summary>
			static void n_WithMaxResultSize_II (IntPtr jnienv, IntPtr native__this, int width, int height)
			{
				global::Pellavex.UCropLib.UCrop.Options __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCrop.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.WithMaxResultSize (width, height);
			}

			/// <summary>
			/// Cached ID for withMaxResultSize(int, int) returning void on the Options class.
			/// </summary>
			static IntPtr id_withMaxResultSize_II;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCrop.Options']/method[@name='withMaxResultSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("withMaxResultSize", "(II)V", "GetWithMaxResultSize_IIHandler")]
			public virtual unsafe void WithMaxResultSize (int width, int height)
			{
				if (id_withMaxResultSize_II == IntPtr.Zero)
					id_withMaxResultSize_II = JNIEnv.GetMethodID (class_ref, "withMaxResultSize", "(II)V");
				try {
					JValue* __args = stackalloc JValue [2];
					// Width first, then height. Neither is checked here, so the Java method
					// receives exactly what the caller passed.
					__args [0] = new JValue (width);
					__args [1] = new JValue (height);

				// The final dispatch follows the same rule as every other member: a virtual call
				// for an exact Options, a non-virtual call through ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_withMaxResultSize_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_withMaxResultSize_II, __args);
				} finally {
				}
			}

		}

	}
}
