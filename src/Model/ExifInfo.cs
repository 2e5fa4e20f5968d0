/*
 * Wraps a Java object holding three int values: an EXIF orientation, a rotation in degrees and a
 * translation. Unlike the other model wrappers, each value has both a getter and a setter. Every
 * read and write goes straight to the Java object through _members, so managed code keeps no copy
 * of the values. Paired n_ callbacks, each backed by a delegate created once and cached, let Java
 * calls reach managed overrides of both accessors.
 */
using Java.Interop;
using System;
using Android.Runtime;

namespace Pellavex.UCropLib.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pellavex.ucrop.model']/class[@name='ExifInfo']"
	[global::Android.Runtime.Register ("com/pellavex/ucrop/model/ExifInfo", DoNotGenerateAcw=true)]
	public class ExifInfo : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for the Java class; every constructor, getter and setter resolves and
		/// caches its method ID here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/model/ExifInfo", typeof (ExifInfo));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps an existing Java object; the transfer value decides what happens to the passed
		/// reference.
		/// </summary>
		protected ExifInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pellavex.ucrop.model']/class[@name='ExifInfo']/constructor[@name='ExifInfo' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(III)V", "")]
		public unsafe ExifInfo (int exifOrientation, int exifDegrees, int exifTranslation) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already bound, which avoids a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments go in constructor order (orientation, degrees, translation), which differs
			// from the order of the properties below. Swapping two values would store them in the
			// wrong fields without any error, since all three are ints.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (exifOrientation);
			__args [1] = new JniArgumentValue (exifDegrees);
			__args [2] = new JniArgumentValue (exifTranslation);
			// SetHandle binds the new object before FinishCreateInstance runs the Java
			// constructor, so callbacks made during construction map to this instance.
			var __r = _members.InstanceMethods.StartCreateInstance ("(III)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(III)V", this, __args);
		}

		static Delegate? cb_getExifDegrees;
#pragma warning disable MA0099
		/// <summary>
		/// Kept in a static field after the first request so the delegate stays reachable while
		/// Java may call it.
		/// </summary>
		static Delegate GetGetExifDegreesHandler ()
		{
			if (cb_getExifDegrees is null)
				cb_getExifDegrees = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetExifDegrees);
			return cb_getExifDegrees;
		}

		static int n_GetExifDegrees (IntPtr jnienv, IntPtr native__this)
		{
			global::Pellavex.UCropLib.Model.ExifInfo __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Model.ExifInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ExifDegrees;
		}
#pragma warning restore MA0099

		static Delegate? cb_setExifDegrees_I;
#pragma warning disable MA0099
		static Delegate GetSetExifDegrees_IHandler ()
		{
			if (cb_setExifDegrees_I is null)
				cb_setExifDegrees_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetExifDegrees_I);
			return cb_setExifDegrees_I;
		}

		/// <summary>
		/// Java passes a plain int. Assigning the property runs any managed override of the setter,
		/// which Java would otherwise bypass.
		/// </summary>
		static void n_SetExifDegrees_I (IntPtr jnienv, IntPtr native__this, int exifDegrees)
		{
			global::Pellavex.UCropLib.Model.ExifInfo __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Model.ExifInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ExifDegrees = exifDegrees;
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.model']/class[@name='ExifInfo']/method[@name='getExifDegrees' and count(parameter)=0]"
		public virtual unsafe int ExifDegrees {
			[Register ("getExifDegrees", "()I", "GetGetExifDegreesHandler")]
			get {
				const string __id = "getExifDegrees.()I";
				// Read from the Java object on every access, so a value set from the Java side is
				// seen here at once.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setExifDegrees", "(I)V", "GetSetExifDegrees_IHandler")]
			set {
				const string __id = "setExifDegrees.(I)V";
				// Packs the single int argument; the Java setter returns nothing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getExifOrientation;
#pragma warning disable MA0099
		static Delegate GetGetExifOrientationHandler ()
		{
			if (cb_getExifOrientation is null)
				cb_getExifOrientation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetExifOrientation);
			return cb_getExifOrientation;
		}

		/// <summary>
		/// DoNotTransfer because the handle stays owned by the Java caller.
		/// </summary>
		static int n_GetExifOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Pellavex.UCropLib.Model.ExifInfo __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Model.ExifInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ExifOrientation;
		}
#pragma warning restore MA0099

		static Delegate? cb_setExifOrientation_I;
#pragma warning disable MA0099
		static Delegate GetSetExifOrientation_IHandler ()
		{
			if (cb_setExifOrientation_I is null)
				cb_setExifOrientation_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetExifOrientation_I);
			return cb_setExifOrientation_I;
		}

		static void n_SetExifOrientation_I (IntPtr jnienv, IntPtr native__this, int exifOrientation)
		{
			global::Pellavex.UCropLib.Model.ExifInfo __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Model.ExifInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes the Java call into the managed setter, including any override.
			__this.ExifOrientation = exifOrientation;
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.model']/class[@name='ExifInfo']/method[@name='getExifOrientation' and count(parameter)=0]"
		public virtual unsafe int ExifOrientation {
			[Register ("getExifOrientation", "()I", "GetGetExifOrientationHandler")]
			get {
				const string __id = "getExifOrientation.()I";
				// Read from the Java object on every access.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setExifOrientation", "(I)V", "GetSetExifOrientation_IHandler")]
			set {
				// The orientation is passed as one int argument to the Java setter.
				const string __id = "setExifOrientation.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getExifTranslation;
#pragma warning disable MA0099
		static Delegate GetGetExifTranslationHandler ()
		{
			if (cb_getExifTranslation is null)
				cb_getExifTranslation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetExifTranslation);
			return cb_getExifTranslation;
		}

		static int n_GetExifTranslation (IntPtr jnienv, IntPtr native__this)
		{
			global::Pellavex.UCropLib.Model.ExifInfo __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Model.ExifInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed getter's int result is returned unchanged.
			return __this.ExifTranslation;
		}
#pragma warning restore MA0099

		static Delegate? cb_setExifTranslation_I;
#pragma warning disable MA0099
		static Delegate GetSetExifTranslation_IHandler ()
		{
			if (cb_setExifTranslation_I is null)
				cb_setExifTranslation_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetExifTranslation_I);
			return cb_setExifTranslation_I;
		}

		static void n_SetExifTranslation_I (IntPtr jnienv, IntPtr native__this, int exifTranslation)
		{
			global::Pellavex.UCropLib.Model.ExifInfo __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.Model.ExifInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes the Java call into the managed setter so overrides run.
			__this.ExifTranslation = exifTranslation;
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.model']/class[@name='ExifInfo']/method[@name='getExifTranslation' and count(parameter)=0]"
		public virtual unsafe int ExifTranslation {
			[Register ("getExifTranslation", "()I", "GetGetExifTranslationHandler")]
			get {
				const string __id = "getExifTranslation.()I";
				// Read from the Java object on every access.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setExifTranslation", "(I)V", "GetSetExifTranslation_IHandler")]
			set {
				const string __id = "setExifTranslation.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Writes to the Java object right away; no managed copy is kept to update.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

	}
}
