/*
 * Declares the two callbacks the Java fragment makes to its host, each bound to its Java name and
 * signature so Java can call a managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Pellavex.UCropLib {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pellavex.ucrop']/interface[@name='UCropFragmentCallback']"
	[global::Android.Runtime.Register ("com/pellavex/ucrop/UCropFragmentCallback", "", "Pellavex.UCropLib.IUCropFragmentCallbackInvoker")]
	public interface IUCropFragmentCallback : IJavaObject, IDisposable, IJavaPeerable {

		/// <summary>
		/// Java passes a single boolean, matching the signature (Z)V.
		/// </summary>
		[global::Android.Runtime.Register ("loadingProgress", "(Z)V", "GetLoadingProgress_ZHandler:Pellavex.UCropLib.IUCropFragmentCallbackInvoker, Pellavex.uCrop.Native")]
		void LoadingProgress (bool showLoader);

		/// <summary>
		/// The result may be null; its type is the nested UCropFragment.UCropResult Java class.
		/// </summary>
		[global::Android.Runtime.Register ("onCropFinish", "(Lcom/pellavex/ucrop/UCropFragment$UCropResult;)V", "GetOnCropFinish_Lcom_pellavex_ucrop_UCropFragment_UCropResult_Handler:Pellavex.UCropLib.IUCropFragmentCallbackInvoker, Pellavex.uCrop.Native")]
		void OnCropFinish (global::Pellavex.UCropLib.UCropFragment.UCropResult? result);
	}
}
