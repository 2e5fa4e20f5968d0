/*
 * Binds a Java StateListDrawable subclass whose public constructor takes a Drawable and an int
 * selection color. Because it derives from the StateListDrawable binding, instances can be used
 * wherever a StateListDrawable or Drawable is expected.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Pellavex.UCropLib.Utils
{
	/// <java-name>
	///     com/pellavex/ucrop/util/SelectedStateListDrawable
	/// </java-name>
	[global::Android.Runtime.Register("com/pellavex/ucrop/util/SelectedStateListDrawable", DoNotGenerateAcw=true)]
	public class SelectedStateListDrawable : global::Android.Graphics.Drawables.StateListDrawable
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

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object from a raw reference;
		/// transfer decides whether this peer takes over that reference.
		/// </summary>
		protected SelectedStateListDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/graphics/drawable/Drawable;I)V", "")]
		public unsafe SelectedStateListDrawable (global::Android.Graphics.Drawables.Drawable drawable, int selectionColor)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null drawable is passed to Java as null, and selectionColor is sent as a plain
			// int, unchanged.
			__args [0] = new JniArgumentValue (drawable == null ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
			__args [1] = new JniArgumentValue (selectionColor);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/graphics/drawable/Drawable;I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);	
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/graphics/drawable/Drawable;I)V", this, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pellavex/ucrop/util/SelectedStateListDrawable", typeof (SelectedStateListDrawable));
	}
}
