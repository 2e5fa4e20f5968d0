/*
 * Binds the Java class com/pellavex/ucrop/UCropFragment to .NET: calls from C# go through one
 * JniPeerMembers table to the Java method and fields. CropAndSaveImage runs the Java method by
 * virtual dispatch. n_CropAndSaveImage, reached through the cached delegate from
 * GetCropAndSaveImageHandler, takes calls coming from Java and runs them on the managed object's
 * CropAndSaveImage. The nested UCropResult reads the Java object's result code and result Intent
 * fields on every access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Pellavex.UCropLib {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCropFragment']"
	[global::Android.Runtime.Register ("com/pellavex/ucrop/UCropFragment", DoNotGenerateAcw=true)]
	public class UCropFragment : global::AndroidX.Fragment.App.Fragment {
		/// <summary>
		/// One per Java class, keyed by its JNI name; class_ref, the threshold members and every
		/// method and field access below go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/UCropFragment", typeof (UCropFragment));

		internal static new IntPtr class_ref {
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

		protected UCropFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_cropAndSaveImage;
#pragma warning disable 0169
		static Delegate GetCropAndSaveImageHandler ()
		{
			// The delegate is made on the first request and reused; the Register attribute names
			// this method so the runtime can fetch it when Java calls into managed code.
			if (cb_cropAndSaveImage == null)
				cb_cropAndSaveImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CropAndSaveImage);
			return cb_cropAndSaveImage;
		}

		static void n_CropAndSaveImage (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the this reference belongs to the JNI caller, so GetObject looks up
			// or wraps the peer without taking ownership.
			global::Pellavex.UCropLib.UCropFragment __this = global::Java.Lang.Object.GetObject<global::Pellavex.UCropLib.UCropFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CropAndSaveImage ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCropFragment']/method[@name='cropAndSaveImage' and count(parameter)=0]"
		[Register ("cropAndSaveImage", "()V", "GetCropAndSaveImageHandler")]
		public virtual unsafe void CropAndSaveImage ()
		{
			const string __id = "cropAndSaveImage.()V";
			// A virtual call on the Java object with no arguments, so a Java override of
			// cropAndSaveImage runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCropFragment.UCropResult']"
		[global::Android.Runtime.Register ("com/pellavex/ucrop/UCropFragment$UCropResult", DoNotGenerateAcw=true)]
		public class UCropResult : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/UCropFragment$UCropResult", typeof (UCropResult));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCropFragment.UCropResult']/field[@name='mResultCode']"
			[Register ("mResultCode")]
			public int MResultCode {
				get {
					const string __id = "mResultCode.I";
					// Each read is a fresh JNI field access and is not cached, so it gives the
					// Java field's value at that moment.
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pellavex.ucrop']/class[@name='UCropFragment.UCropResult']/field[@name='mResultData']"
			[Register ("mResultData")]
			public global::Android.Content.Intent? MResultData {
				get {
					const string __id = "mResultData.Landroid/content/Intent;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// TransferLocalRef hands the local reference from the field read to GetObject,
					// which takes ownership of it; a null field comes back as null.
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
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

			protected UCropResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
