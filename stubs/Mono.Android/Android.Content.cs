// Stand-in for Android's android.content, android.net and android.util: Context, Intent, Uri (file: URIs), TypedArray, AttributeSet.
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object {
		public Context () { }
		public Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Android's Context has no OpenInputStream; ContentResolver does this. Here the URI's path
		/// is opened as a local file, whatever its scheme.
		/// </summary>
		public virtual System.IO.Stream? OpenInputStream (Android.Net.Uri uri) => System.IO.File.OpenRead (uri.Path!);
		public Res.Resources Resources { get; } = new Res.Resources ();
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object {
		public Intent () { }
		public Intent (Context? packageContext, Type type) { Component = type; }

		// the activity class that the intent starts
		public Type? Component { get; set; }
		public Bundle Extras { get; } = new Bundle ();

		public Intent SetClass (Context packageContext, Type type) { Component = type; return this; }
		public Intent PutExtras (Bundle extras) { Extras.PutAll (extras); return this; }
		public Intent PutExtra (string name, int value) { Extras.PutInt (name, value); return this; }
		public Intent PutExtra (string name, float value) { Extras.PutFloat (name, value); return this; }
		public Intent PutExtra (string name, bool value) { Extras.PutBoolean (name, value); return this; }
		public Intent PutExtra (string name, string? value) { Extras.PutString (name, value); return this; }
		public Intent PutExtra (string name, Java.Lang.Object? value) { Extras.PutParcelable (name, value); return this; }
		public Intent PutExtra (string name, Java.Lang.Throwable? value) { Extras.PutSerializable (name, value); return this; }
		public int GetIntExtra (string name, int defaultValue) => Extras.GetInt (name, defaultValue);
		public float GetFloatExtra (string name, float defaultValue) => Extras.GetFloat (name, defaultValue);
		public T? GetParcelableExtra<T> (string name) where T : class => Extras.GetParcelable<T> (name);
		public object? GetSerializableExtra (string name) => Extras.GetSerializable (name);
	}
}

namespace Android.Content.Res {
	// The device's screen: a plain stand-in size.
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public class Resources : Java.Lang.Object {
		/// <summary>
		/// The screen size is fixed at 1080 by 1920 pixels rather than read from a device.
		/// </summary>
		public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics { WidthPixels = 1080, HeightPixels = 1920 };
	}

	[Register ("android/content/res/TypedArray", DoNotGenerateAcw = true)]
	public class TypedArray : Java.Lang.Object {
		/// <summary>
		/// The index is ignored and defValue always comes back, as if no attribute were ever set.
		/// </summary>
		public float GetFloat (int index, float defValue) => defValue;
		public void Recycle () { }
	}
}

namespace Android.Net {
	// A URI; file: URIs name files on this machine.
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public sealed class Uri : Java.Lang.Object {
		readonly System.Uri uri;
		Uri (System.Uri uri) { this.uri = uri; }

		public static Uri Parse (string uriString) => new Uri (new System.Uri (uriString, UriKind.RelativeOrAbsolute));
		public static Uri FromFile (Java.IO.File file) => new Uri (new System.Uri (System.IO.Path.GetFullPath (file.Path)));
		public string? Scheme => uri.IsAbsoluteUri ? uri.Scheme : null;
		public string? Path => uri.IsAbsoluteUri ? (uri.IsFile ? uri.LocalPath : uri.AbsolutePath) : uri.OriginalString;
		public override string ToString () => uri.IsAbsoluteUri ? uri.AbsoluteUri : uri.OriginalString;
		public override bool Equals (object? obj) => obj is Uri other && other.ToString () == ToString ();
		public override int GetHashCode () => ToString ().GetHashCode ();
	}
}

namespace Java.IO {
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object {
		public File (string path) { Path = path; }
		public string Path { get; }
	}
}

namespace Android.Util {
	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public class DisplayMetrics : Java.Lang.Object {
		public int WidthPixels, HeightPixels;
	}

	[Register ("android/util/AttributeSet")]
	public interface IAttributeSet : IJavaObject, IJavaPeerable { }
}
