// Stand-in for Android's android.os: Bundle, Parcel, Parcelable, AsyncTask.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Android.OS {
	[Register ("android/os/Parcelable")]
	public interface IParcelable : IJavaObject, IJavaPeerable {
		int DescribeContents ();
		void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}

	[Flags]
	public enum ParcelableWriteFlags { None = 0, ReturnValue = 1 }

	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public interface IParcelableCreator : IJavaObject, IJavaPeerable {
		Java.Lang.Object? CreateFromParcel (Parcel? source);
	}

	// A Java-side Parcelable.Creator, called through JNI as Mono.Android's invoker does.
	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	internal sealed unsafe class IParcelableCreatorInvoker : Java.Lang.Object, IParcelableCreator {
		public IParcelableCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public Java.Lang.Object? CreateFromParcel (Parcel? source)
		{
			var id = JNIEnv.GetMethodID (IntPtr.Zero, "createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (source);
			return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id, args), JniHandleOwnership.TransferLocalRef);
		}
	}

	// A parcel: values written in order, read back in the same order from the data position.
	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed class Parcel : Java.Lang.Object {
		readonly List<object?> values = new ();
		int position;

		public static Parcel Obtain () => new Parcel ();
		/// <summary>
		/// The position counts written values, not bytes as on Android, so position k reads the
		/// k-th value written.
		/// </summary>
		public void SetDataPosition (int pos) => position = pos;
		public void WriteString (string? value) => values.Add (value);
		public void WriteFloat (float value) => values.Add (value);
		public string? ReadString () => (string?) values [position++];
		public float ReadFloat () => (float) values [position++]!;
		public void Recycle () { }
	}

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public class Bundle : Java.Lang.Object {
		readonly Dictionary<string, object?> map = new ();

		public Bundle () { }
		public Bundle (Bundle other) { foreach (var kv in other.map) map [kv.Key] = kv.Value; }

		public void PutAll (Bundle other) { foreach (var kv in other.map) map [kv.Key] = kv.Value; }
		public void PutInt (string key, int value) => map [key] = value;
		public void PutFloat (string key, float value) => map [key] = value;
		public void PutBoolean (string key, bool value) => map [key] = value;
		public void PutString (string key, string? value) => map [key] = value;
		public void PutParcelable (string key, Java.Lang.Object? value) => map [key] = value;
		public void PutParcelableArrayList (string key, System.Collections.IList? value) => map [key] = value;
		public void PutIntArray (string key, int []? value) => map [key] = value;
		public void PutSerializable (string key, object? value) => map [key] = value;
		public int GetInt (string key, int defaultValue = 0) => map.GetValueOrDefault (key) is int v ? v : defaultValue;
		public float GetFloat (string key, float defaultValue = 0) => map.GetValueOrDefault (key) is float v ? v : defaultValue;
		public bool GetBoolean (string key, bool defaultValue = false) => map.GetValueOrDefault (key) is bool v ? v : defaultValue;
		public string? GetString (string key) => map.GetValueOrDefault (key) as string;
		public T? GetParcelable<T> (string key) where T : class => map.GetValueOrDefault (key) as T;
		public System.Collections.IList? GetParcelableArrayList (string key) => map.GetValueOrDefault (key) as System.Collections.IList;
		public int []? GetIntArray (string key) => map.GetValueOrDefault (key) as int [];
		public object? GetSerializable (string key) => map.GetValueOrDefault (key);
	}

	// AsyncTask: Execute runs DoInBackground, then OnPostExecute with its result, on the caller's thread.
	[Register ("android/os/AsyncTask", DoNotGenerateAcw = true)]
	public abstract class AsyncTask : Java.Lang.Object {
		protected AsyncTask () { }
		protected AsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected abstract Java.Lang.Object? DoInBackground (params Java.Lang.Object? []? @params);
		protected virtual void OnPostExecute (Java.Lang.Object? result) { }

		/// <summary>
		/// Unlike Android, the same task may run more than once here. Android throws
		/// IllegalStateException on a second Execute.
		/// </summary>
		public AsyncTask Execute (params Java.Lang.Object? []? @params)
		{
			// a binding peer's task runs on its Java object
			if (JavaSide<AsyncTask> () is { } java) {
				java.Execute (@params);
				return this;
			}
			OnPostExecute (DoInBackground (@params));
			return this;
		}
	}
}
