/*
 * Wraps a Java object that holds a title and two float ratio components and can be written to an
 * Android Parcel. Every member reaches the Java object through the shared _members table. The
 * constructors create the Java instance and bind its handle to this wrapper. The getters call the
 * matching Java getter and convert the result. The static n_ methods, reached through lazily
 * cached delegates, let Java calls arrive at managed overrides of the same members. Creator
 * exposes the Java CREATOR field, which Android uses to rebuild instances from a parcel.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Pellavex.UCropLib.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pellavex.ucrop.model']/class[@name='AspectRatio']"
	[global::Android.Runtime.Register ("com/pellavex/ucrop/model/AspectRatio", DoNotGenerateAcw=true)]
	public class AspectRatio : global::Java.Lang.Object, global::Android.OS.IParcelable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pellavex.ucrop.model']/class[@name='AspectRatio']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			get {
				// The static field is read again on every access, not cached. TransferLocalRef
				// gives the local reference from the field read to the returned wrapper, so no
				// separate delete is needed.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Per-class JNI lookup table keyed by the Java class name. Every constructor, getter and
		/// parcel call below resolves and caches its method ID here by name and signature, so the
		/// class name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/model/AspectRatio", typeof (AspectRatio));

		/// <summary>
		/// Raw JNI class handle, taken from the same _members table that the instance calls use.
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
		/// ThresholdClass and ThresholdType report the Java class handle and managed type this
		/// wrapper is bound to. The base object machinery compares them with an instance's actual
		/// type when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped rather than created; the transfer value
		/// decides what this wrapper does with the passed reference.
		/// </summary>
		protected AspectRatio (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pellavex.ucrop.model']/class[@name='AspectRatio']/constructor[@name='AspectRatio' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe AspectRatio (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound to this instance, so creating a
			// second Java object here would leave one of them unbound.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null parcel is sent to Java as a null reference instead of failing on the cast.
			__args [0] = new JniArgumentValue (((object) @in) == null ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
			// GetType() lets a managed subclass get its own Java class. SetHandle binds the new
			// object before FinishCreateInstance runs the Java constructor, so callbacks made
			// during construction already map to this instance.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pellavex.ucrop.model']/class[@name='AspectRatio']/constructor[@name='AspectRatio' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register (".ctor", "(Ljava/lang/String;FF)V", "")]
		public unsafe AspectRatio (string? aspectRatioTitle, float aspectRatioX, float aspectRatioY) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The title becomes a JNI local reference that must be released. A null title yields a
			// zero handle, which Java receives as null.
			IntPtr native_aspectRatioTitle = JNIEnv.NewString (aspectRatioTitle);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_aspectRatioTitle);
				__args [1] = new JniArgumentValue (aspectRatioX);
				__args [2] = new JniArgumentValue (aspectRatioY);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;FF)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;FF)V", this, __args);
			} finally {
				// Runs even when the Java constructor throws, so the string's local reference is
				// always released; local references are a limited per-thread resource.
				JNIEnv.DeleteLocalRef (native_aspectRatioTitle);
			}
		}

		static Delegate? cb_getAspectRatioTitle;
#pragma warning disable MA0099
		/// <summary>
		/// Builds the delegate on first request and keeps it in a static field so it stays
		/// reachable while Java may call it. The getter's Register attribute names this method.
		/// </summary>
		static Delegate GetGetAspectRatioTitleHandler ()
		{
			if (cb_getAspectRatioTitle is null)
				cb_getAspectRatioTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAspectRatioTitle);
			return cb_getAspectRatioTitle;
		}

		static IntPtr n_GetAspectRatioTitle (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handle belongs to the Java caller; the lookup yields the
			// managed instance already bound to that Java object.
			global::Pellavex.UCropLib.Model.AspectRatio __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Model.AspectRatio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString returns a fresh local reference that Java takes as the return value; a
			// null title returns a Java null.
			return JNIEnv.NewString (__this.AspectRatioTitle);
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.model']/class[@name='AspectRatio']/method[@name='getAspectRatioTitle' and count(parameter)=0]"
		public virtual unsafe string? AspectRatioTitle {
			[Register ("getAspectRatioTitle", "()Ljava/lang/String;", "GetGetAspectRatioTitleHandler")]
			get {
				const string __id = "getAspectRatioTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef converts the returned string and frees its reference in one
				// step; a Java null becomes a managed null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getAspectRatioX;
#pragma warning disable MA0099
		static Delegate GetGetAspectRatioXHandler ()
		{
			if (cb_getAspectRatioX is null)
				cb_getAspectRatioX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetAspectRatioX);
			return cb_getAspectRatioX;
		}

		static float n_GetAspectRatioX (IntPtr jnienv, IntPtr native__this)
		{
			global::Pellavex.UCropLib.Model.AspectRatio __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Model.AspectRatio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AspectRatioX;
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.model']/class[@name='AspectRatio']/method[@name='getAspectRatioX' and count(parameter)=0]"
		public virtual unsafe float AspectRatioX {
			[Register ("getAspectRatioX", "()F", "GetGetAspectRatioXHandler")]
			get {
				const string __id = "getAspectRatioX.()F";
				// The float comes back as a plain value, so there is no reference to release.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}

		static Delegate? cb_getAspectRatioY;
#pragma warning disable MA0099
		static Delegate GetGetAspectRatioYHandler ()
		{
			if (cb_getAspectRatioY is null)
				cb_getAspectRatioY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetAspectRatioY);
			return cb_getAspectRatioY;
		}

		static float n_GetAspectRatioY (IntPtr jnienv, IntPtr native__this)
		{
			global::Pellavex.UCropLib.Model.AspectRatio __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Model.AspectRatio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AspectRatioY;
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.model']/class[@name='AspectRatio']/method[@name='getAspectRatioY' and count(parameter)=0]"
		public virtual unsafe float AspectRatioY {
			[Register ("getAspectRatioY", "()F", "GetGetAspectRatioYHandler")]
			get {
				const string __id = "getAspectRatioY.()F";
				// Read from the Java object on every access; nothing is cached on the managed
				// side.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}

		static Delegate? cb_describeContents;
#pragma warning disable MA0099
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents is null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Pellavex.UCropLib.Model.AspectRatio __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Model.AspectRatio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.model']/class[@name='AspectRatio']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			// Java's describeContents result is returned unchanged.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable MA0099
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I is null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::Pellavex.UCropLib.Model.AspectRatio __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Model.AspectRatio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The parcel is wrapped without taking ownership of the caller's handle. A null handle
			// gives null, which the null-forgiving operator still passes on.
			global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The raw int is cast straight to the enum, so bits without a named member are kept.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest!, flags);
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.model']/class[@name='AspectRatio']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Null dest is sent as a Java null. Flags go back to a plain int, so a round trip
			// through n_WriteToParcel keeps the exact value.
			__args [0] = new JniArgumentValue (((object) dest) == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
			__args [1] = new JniArgumentValue ((int) flags);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
