// Stand-in for Android's android.app and AndroidX fragments: Activity, Fragment, FragmentManager and starting an activity for a result.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App {
	public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Context {
		internal static readonly List<Activity> started = new ();
		Action<Result, Intent?>? deliver;
		Result resultCode = Result.Canceled;
		Intent? resultData;

		public Activity () { }
		public Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Intent? Intent { get; set; }
		public bool IsFinishing { get; private set; }

		// Runs the activity that the intent names; its result goes to deliver when it finishes.
		internal static void Launch (Intent intent, Action<Result, Intent?> deliver)
		{
			var activity = (Activity) Activator.CreateInstance (intent.Component ?? throw new ActivityNotFoundException ("No activity for " + intent))!;
			activity.Intent = intent;
			activity.deliver = deliver;
			started.Add (activity);
			// Only OnCreate runs, with no saved state. Android would also call OnStart and
			// OnResume.
			activity.OnCreate (null);
		}

		/// <summary>
		/// Unlike Android, the started activity is built and its OnCreate runs before this call
		/// returns, and OnActivityResult runs inside that activity's Finish. On Android both happen
		/// later, through the system.
		/// </summary>
		public virtual void StartActivityForResult (Intent intent, int requestCode) => Launch (intent, (r, d) => OnActivityResult (requestCode, r, d));
		View? content;
		public void SetContentView (View view) => content = view;
		public virtual bool DispatchTouchEvent (MotionEvent ev) => content?.DispatchTouchEvent (ev) == true;
		protected virtual void OnCreate (Bundle? savedInstanceState) { }
		protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent? data) { }
		public virtual bool OnCreateOptionsMenu (IMenu menu) => false;
		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;
		public virtual void OnBackPressed () => Finish ();

		public void SetResult (Result resultCode, Intent? data = null)
		{
			this.resultCode = resultCode;
			resultData = data;
		}

		public virtual void Finish ()
		{
			if (IsFinishing)
				return;
			IsFinishing = true;
			started.Remove (this);
			deliver?.Invoke (resultCode, resultData);
		}
	}

	[Register ("android/content/ActivityNotFoundException", DoNotGenerateAcw = true)]
	public class ActivityNotFoundException : Java.Lang.RuntimeException {
		public ActivityNotFoundException (string? message) : base (message) { }
	}

	[Register ("android/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object {
		public Fragment () { }
		public Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// There is no check that the fragment is attached. Android throws IllegalStateException
		/// when a fragment that is not attached starts an activity.
		/// </summary>
		public virtual void StartActivityForResult (Intent intent, int requestCode) => Activity.Launch (intent, (r, d) => OnActivityResult (requestCode, r, d));
		public virtual void OnActivityResult (int requestCode, Result resultCode, Intent? data) { }
	}

	// The person at the screen, a small hook of the host as Android's Instrumentation is: it taps what a started activity shows.
	public static class Instrumentation {
		// the activity on top: started and not finished
		public static Activity? CurrentActivity => Activity.started.Count == 0 ? null : Activity.started [^1];

		// taps the options-menu item of that title; false when the activity shows none
		public static bool TapMenuItem (Activity activity, string title)
		{
			var menu = new Menu ();
			activity.OnCreateOptionsMenu (menu);
			var item = menu.Items.Find (i => i.TitleFormatted == title);
			return item != null && activity.OnOptionsItemSelected (item);
		}

		public static void PressBack (Activity activity) => activity.OnBackPressed ();

		// a touch on the screen of the activity on top
		public static void SendPointerSync (MotionEvent @event) => CurrentActivity?.DispatchTouchEvent (@event);
	}
}

namespace Android.Views {
	public interface IMenuItem {
		int ItemId { get; }
		string? TitleFormatted { get; }
	}

	public interface IMenu {
		IMenuItem Add (int groupId, int itemId, int order, string title);
	}

	internal sealed class Menu : IMenu {
		public readonly List<IMenuItem> Items = new ();
		public IMenuItem Add (int groupId, int itemId, int order, string title)
		{
			// The groupId and order arguments are ignored, so items keep the order they were added
			// in. Android sorts menu items by their order.
			var item = new MenuItem (itemId, title);
			Items.Add (item);
			return item;
		}

		sealed record MenuItem (int ItemId, string? TitleFormatted) : IMenuItem;
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public class ViewGroup : View {
		public ViewGroup (Android.Content.Context? context) : base (context) { }
	}

	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public class LayoutInflater : Java.Lang.Object { }
}

namespace AndroidX.Fragment.App {
	[Register ("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object {
		public Fragment () { }
		public Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Bundle? Arguments { get; set; }
		public Context? Context { get; private set; }
		public Android.App.Activity? Activity => Context as Android.App.Activity;
		public View? View { get; private set; }

		/// <summary>
		/// As with the framework Fragment, there is no check that the fragment is attached.
		/// AndroidX throws IllegalStateException when it is not.
		/// </summary>
		public virtual void StartActivityForResult (Intent intent, int requestCode) => Android.App.Activity.Launch (intent, (r, d) => OnActivityResult (requestCode, (int) r, d));
		public virtual void OnActivityResult (int requestCode, int resultCode, Intent? data) { }
		public virtual void OnAttach (Context context) { }
		public virtual void OnCreate (Bundle? savedInstanceState) { }
		public virtual View? OnCreateView (LayoutInflater inflater, ViewGroup? container, Bundle? savedInstanceState) => null;

		// attach to the activity and make the view the size of the screen
		internal void Attach (FragmentActivity activity)
		{
			Context = activity;
			OnAttach (activity);
			OnCreate (null);
			View = OnCreateView (new LayoutInflater (), null, null);
			var screen = activity.Resources.DisplayMetrics;
			View?.Layout (0, 0, screen.WidthPixels, screen.HeightPixels);
		}
	}

	[Register ("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
	public class FragmentActivity : Android.App.Activity {
		public FragmentManager SupportFragmentManager { get; }
		public FragmentActivity () { SupportFragmentManager = new FragmentManager (this); }
	}

	[Register ("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
	public class FragmentManager : Java.Lang.Object {
		readonly FragmentActivity activity;
		internal FragmentManager (FragmentActivity activity) { this.activity = activity; }
		public FragmentTransaction BeginTransaction () => new FragmentTransaction (activity);
	}

	[Register ("androidx/fragment/app/FragmentTransaction", DoNotGenerateAcw = true)]
	public class FragmentTransaction : Java.Lang.Object {
		readonly FragmentActivity activity;
		readonly List<Fragment> added = new ();
		internal FragmentTransaction (FragmentActivity activity) { this.activity = activity; }

		/// <summary>
		/// The containerViewId and tag arguments are ignored. Android puts the fragment's view into
		/// that container and records the tag.
		/// </summary>
		public FragmentTransaction Add (int containerViewId, Fragment fragment, string? tag = null) { added.Add (fragment); return this; }

		/// <summary>
		/// Every added fragment is attached and created at once, and the call returns 0. On
		/// Android, Commit only schedules the transaction and returns a back-stack id, or a
		/// negative number when the transaction is not added to the back stack.
		/// </summary>
		public int Commit ()
		{
			// a binding peer's fragment is attached as its Java object
			foreach (var f in added)
				(f.JavaSide<Fragment> () ?? f).Attach (activity);
			return 0;
		}
	}
}

namespace AndroidX.AppCompat.App {
	[Register ("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity { }
}
