// Stand-in for Mono.Android's runtime surface (Android.Runtime, Java.Interop): the types that generated binding code names.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string? Signature { get; set; }
		public string? Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute { }

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;
		public JValue (bool value) : this () { z = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject? value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// The delegate comes back unchanged. Mono.Android wraps it so that exceptions thrown in it
		/// are marshaled across the JNI boundary.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	public static class TypeManager {
		static readonly List<(string [] packages, Converter<string, Type> [] lookups)> registrations = new ();

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			lock (registrations)
				registrations.Add ((packages, lookups));
		}

		public static string? LookupTypeMapping (string [] mappings, string javaType)
		{
			foreach (var m in mappings) {
				int c = m.IndexOf (':');
				if (m.Substring (0, c) == javaType)
					return m.Substring (c + 1).Replace ('/', '+');
			}
			return null;
		}

		// The managed peer type of a Java class, as the packages registered by __TypeRegistrations map it.
		internal static Type? GetJavaToManagedType (string javaClass)
		{
			JNIEnv.EnsureRegistered ();
			int slash = javaClass.LastIndexOf ('/');
			string package = slash < 0 ? "" : javaClass.Substring (0, slash);
			lock (registrations)
				foreach (var (packages, lookups) in registrations)
					for (int k = 0; k < packages.Length; k++)
						if (packages [k] == package && lookups [k] (javaClass) is Type t)
							return t;
			return null;
		}
	}

	public static class JavaArray<T> {
		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (T []?) JNIEnv.GetArray (handle, transfer, typeof (T));
		public static IntPtr ToLocalJniHandle (IList<T>? value)
		{
			if (value == null)
				return IntPtr.Zero;
			var a = new T [value.Count];
			value.CopyTo (a, 0);
			return JNIEnv.NewArray (a);
		}
	}

	public static class Extensions {
		// the object as the given Java type: a managed object seen through a Java-side interface answers through its connectors
		public static T JavaCast<T> (this IJavaObject instance) where T : class
			=> instance as T ?? (T) JniDispatcher.ToJava (instance.Handle, typeof (T))!;
	}

	public static class InputStreamAdapter {
		public static IntPtr ToLocalJniHandle (System.IO.Stream? value) => value == null ? IntPtr.Zero : JNIEnv.ToLocalJniHandle (new Java.IO.InputStream (value));
	}
}

namespace Java.Interop {
	using Android.Runtime;

	public interface IJavaPeerable : IDisposable {
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		[FieldOffset (0)] internal JValue v;
		public JniArgumentValue (bool value) : this () { v = new JValue (value); }
		public JniArgumentValue (int value) : this () { v = new JValue (value); }
		public JniArgumentValue (long value) : this () { v = new JValue (value); }
		public JniArgumentValue (float value) : this () { v = new JValue (value); }
		public JniArgumentValue (double value) : this () { v = new JValue (value); }
		public JniArgumentValue (IntPtr value) : this () { v = new JValue (value); }
		public JniArgumentValue (JniObjectReference value) : this () { v = new JValue (value.Handle); }
		public JniArgumentValue (IJavaPeerable? value) : this () { v = new JValue (value == null ? IntPtr.Zero : value.PeerReference.Handle); }
	}

	public sealed class JniPeerType {
		internal JniPeerType (string name) { Name = name; PeerReference = new JniObjectReference (JNIEnv.FindClass (name)); }
		public string Name { get; }
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields ();
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		JniPeerType? peerType;
		public JniPeerType JniPeerType => peerType ??= new JniPeerType (JniPeerTypeName);
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		// "name.(sig)ret" → (name, sig); "field.sig" → (field, sig)
		internal static (string name, string sig) Split (string encoded, bool method)
		{
			int i = method ? encoded.IndexOf (".(", StringComparison.Ordinal) : encoded.IndexOf ('.');
			return (encoded.Substring (0, i), encoded.Substring (i + 1));
		}

		public sealed unsafe class JniInstanceMethods {
			readonly JniPeerMembers members;
			internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
				=> new JniObjectReference (JniDispatcher.NewObject (members.JniPeerTypeName, constructorSignature, (JValue*) parameters));

			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

			object? Invoke (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var (name, sig) = Split (encodedMember, true);
				return JniDispatcher.Call (JNIEnv.JavaObjectOf (self.PeerReference.Handle), name, sig, (JValue*) parameters);
			}

			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters);
			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Invoke (encodedMember, self, parameters)!;
			public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Invoke (encodedMember, self, parameters)!;
			public float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (float) Invoke (encodedMember, self, parameters)!;
			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> new JniObjectReference ((IntPtr) Invoke (encodedMember, self, parameters)!);
		}

		public sealed unsafe class JniStaticMethods {
			readonly JniPeerMembers members;
			internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

			object? Invoke (string encodedMember, JniArgumentValue* parameters)
			{
				var (name, sig) = Split (encodedMember, true);
				return JniDispatcher.CallStatic (members.JniPeerTypeName, name, sig, (JValue*) parameters);
			}

			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Invoke (encodedMember, parameters);
			public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => (bool) Invoke (encodedMember, parameters)!;
			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
				=> new JniObjectReference ((IntPtr) Invoke (encodedMember, parameters)!);
		}

		public sealed class JniInstanceFields {
			static object? Get (string encodedMember, IJavaPeerable self)
			{
				var (name, sig) = Split (encodedMember, false);
				return JniDispatcher.GetField (JNIEnv.JavaObjectOf (self.PeerReference.Handle), null, name, sig);
			}

			static void Set (string encodedMember, IJavaPeerable self, object? value)
			{
				var (name, sig) = Split (encodedMember, false);
				JniDispatcher.SetField (JNIEnv.JavaObjectOf (self.PeerReference.Handle), name, sig, value);
			}

			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => (bool) Get (encodedMember, self)!;
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => (int) Get (encodedMember, self)!;
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => new JniObjectReference ((IntPtr) Get (encodedMember, self)!);
			public void SetValue (string encodedMember, IJavaPeerable self, bool value) => Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, int value) => Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, float value) => Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => Set (encodedMember, self, value.Handle);
		}

		public sealed class JniStaticFields {
			readonly JniPeerMembers members;
			internal JniStaticFields (JniPeerMembers members) { this.members = members; }

			public JniObjectReference GetObjectValue (string encodedMember)
			{
				var (name, sig) = Split (encodedMember, false);
				return new JniObjectReference ((IntPtr) JniDispatcher.GetField (null, members.JniPeerTypeName, name, sig)!);
			}
		}
	}

	public static class EventHelper {
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor? impl = null;
			if (implementor == null || !TryGet (implementor, out impl)) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl!);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor == null || !TryGet (implementor, out TImplementor? impl))
				return;
			remove (impl!);
			if (empty (impl!)) {
				unsetListener (default!);
				implementor = null;
			}
		}

		static bool TryGet<TImplementor> (WeakReference reference, out TImplementor? impl) where TImplementor : class
		{
			impl = reference.Target as TImplementor;
			return impl != null;
		}
	}
}
