// Stand-in for Android's android.app and AndroidX fragments: Activity, Fragment and starting an activity for a result.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App {
	public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Context {
		public Activity () { }
		public Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Intent? Intent { get; set; }

		public virtual void StartActivityForResult (Intent intent, int requestCode) { }
		protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent? data) { }
		public void SetResult (Result resultCode, Intent? data = null) { }
		public virtual void Finish () { }
	}

	[Register ("android/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object {
		public Fragment () { }
		public Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void StartActivityForResult (Intent intent, int requestCode) { }
		public virtual void OnActivityResult (int requestCode, Result resultCode, Intent? data) { }
	}
}

namespace AndroidX.Fragment.App {
	[Register ("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object {
		public Fragment () { }
		public Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void StartActivityForResult (Intent intent, int requestCode) { }
		public virtual void OnActivityResult (int requestCode, int resultCode, Intent? data) { }
	}
}
