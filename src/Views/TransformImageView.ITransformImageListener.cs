using System;
using Android.Runtime;

namespace Pellavex.UCropLib.Views
{
	partial class TransformImageView
	{

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.pellavex.ucrop.view']/interface[@name='TransformImageView.TransformImageListener']"
		[global::Android.Runtime.Register ("com/pellavex/ucrop/view/TransformImageView$TransformImageListener", "", "Pellavex.UCropLib.Views.TransformImageView/ITransformImageListenerInvoker")]
		public interface ITransformImageListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
		{

			//
			// Methods
			//
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/interface[@name='TransformImageView.TransformImageListener']/method[@name='onLoadComplete' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onLoadComplete", "()V", "GetOnLoadCompleteHandler:Pellavex.UCropLib.Views.TransformImageView/ITransformImageListenerInvoker, Pellavex.uCrop.Native")]
			void OnLoadComplete ();
		
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/interface[@name='TransformImageView.TransformImageListener']/method[@name='onLoadFailure' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[global::Android.Runtime.Register ("onLoadFailure", "(Ljava/lang/Exception;)V", "GetOnLoadFailure_Ljava_lang_Exception_Handler:Pellavex.UCropLib.Views.TransformImageView/ITransformImageListenerInvoker, Pellavex.uCrop.Native")]
			void OnLoadFailure (global::Java.Lang.Exception exc);
		
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/interface[@name='TransformImageView.TransformImageListener']/method[@name='onRotate' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("onRotate", "(F)V", "GetOnRotate_FHandler:Pellavex.UCropLib.Views.TransformImageView/ITransformImageListenerInvoker, Pellavex.uCrop.Native")]
			void OnRotate (float currentAngle);
		
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pellavex.ucrop.view']/interface[@name='TransformImageView.TransformImageListener']/method[@name='onScale' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("onScale", "(F)V", "GetOnScale_FHandler:Pellavex.UCropLib.Views.TransformImageView/ITransformImageListenerInvoker, Pellavex.uCrop.Native")]
			void OnScale (float currentScale);

		}
	}

}
