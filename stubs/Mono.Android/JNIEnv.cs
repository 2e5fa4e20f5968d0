// Stand-in for Mono.Android's JNIEnv: a table of handles to "Java objects" and the JNI calls that binding code makes on them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime {
	public static unsafe class JNIEnv {
		// handle → the Java object, and the managed peer bound to it (null until one is made)
		sealed class Entry {
			public object? Target;
			public IJavaObject? Peer;
		}

		static readonly Dictionary<IntPtr, Entry> table = new ();
		static readonly Dictionary<object, IntPtr> handles = new (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<string, IntPtr> classes = new ();
		static readonly List<(string name, string sig)> methodIds = new () { ("", "") };
		static long next = 0x1000;
		static readonly HashSet<Assembly> registered = new ();

		/// <summary>
		/// A fixed value stands for the thread's JNIEnv pointer, which Mono.Android takes from the
		/// running JVM.
		/// </summary>
		public static IntPtr Handle => (IntPtr) 1;

		// Java's side of a class: its handle names it.
		internal sealed class JavaClass {
			public JavaClass (string name) { Name = name; }
			public string Name { get; }
		}

		// Runs each loaded binding's Java.Interop.__TypeRegistrations.RegisterPackages () once, as Android's runtime does at start.
		internal static void EnsureRegistered ()
		{
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				lock (registered)
					if (!registered.Add (asm))
						continue;
				asm.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (null, null);
			}
		}

		// A new handle for a Java object, or the one it has.
		internal static IntPtr Register (object? target)
		{
			lock (table) {
				if (target != null && handles.TryGetValue (target, out var h))
					return h;
				h = (IntPtr) (next += 8);
				table [h] = new Entry { Target = target };
				if (target != null)
					handles [target] = h;
				return h;
			}
		}

		// Binds the managed peer to its handle; a handle that has no Java object yet (an implementor's) takes the peer as its Java object.
		internal static void BindPeer (IntPtr handle, IJavaObject peer)
		{
			lock (table) {
				var e = table [handle];
				if (!IsJavaSide (peer))
					e.Peer = peer;
				if (e.Target == null) {
					e.Target = peer;
					handles [peer] = handle;
				}
			}
		}

		// Objects of the Java-library replacement live only on Java's side.
		internal static bool IsJavaSide (object o) => o.GetType ().Namespace?.StartsWith ("com.", StringComparison.Ordinal) == true;

		public static object? JavaObjectOf (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (table)
				return table.TryGetValue (handle, out var e) ? e.Target : throw new ArgumentException ($"No Java object has handle 0x{handle:x}.");
		}

		internal static IJavaObject? PeerOf (IntPtr handle)
		{
			lock (table)
				return table.TryGetValue (handle, out var e) ? e.Peer : null;
		}

		// A handle for an object going to managed code or as a JNI argument.
		public static IntPtr ToLocalJniHandle (object? value)
		{
			switch (value) {
			case null:
				return IntPtr.Zero;
			case IJavaObject j when j.Handle != IntPtr.Zero:
				return j.Handle;
			case JavaProxy p:
				return p.PeerHandle;
			default:
				return Register (value);
			}
		}

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => ToLocalJniHandle ((object?) value);

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			if (handle == IntPtr.Zero)
				return null;
			var target = JavaObjectOf (handle);
			if (PeerOf (handle) is T peer)
				return peer;
			if (target is T t && !IsJavaSide (target))
				return t;
			var type = PeerTypeFor (target!, typeof (T));
			return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null)!;
		}

		// The binding's peer type for a Java object: its class (or nearest superclass) as TypeManager maps it, else the invoker of an interface.
		static Type PeerTypeFor (object target, Type wanted)
		{
			for (var t = target.GetType (); t != null && t != typeof (object); t = t.BaseType) {
				if (TypeManager.GetJavaToManagedType (JniDispatcher.JavaName (t)) is Type m && wanted.IsAssignableFrom (m) && !m.IsAbstract)
					return m;
			}
			if (wanted.IsInterface) {
				var reg = wanted.GetCustomAttribute<RegisterAttribute> ();
				var invoker = reg?.Connector == null ? null : wanted.Assembly.GetType (reg.Connector.Split (',') [0].Replace ('/', '+'));
				if (invoker != null)
					return invoker;
			}
			if (!wanted.IsAbstract)
				return wanted;
			throw new InvalidCastException ($"No peer of type {wanted} for {target.GetType ()}.");
		}

		public static IntPtr FindClass (string classname)
		{
			lock (classes) {
				// A class name that exists nowhere still gets a handle here, where JNI's FindClass
				// fails with NoClassDefFoundError.
				if (!classes.TryGetValue (classname, out var h))
					classes [classname] = h = Register (new JavaClass (classname));
				return h;
			}
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => FindClass (JniDispatcher.JavaName (JavaObjectOf (jobject)!.GetType ()));

		public static string GetClassNameFromInstance (IntPtr jobject) => JniDispatcher.JavaName (JavaObjectOf (jobject)!.GetType ()).Replace ('/', '.');

		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass)
		{
			var o = JavaObjectOf (jobject);
			var name = ((JavaClass) JavaObjectOf (jclass)!).Name;
			var type = JniDispatcher.TypeFor (name);
			if (type != null && type.IsInstanceOfType (o))
				return true;
			return o is IJavaObject && JniDispatcher.ManagedInterface (o.GetType (), name) != null;
		}

		/// <summary>
		/// The same handle comes back and the Delete calls do nothing, so no reference is ever made
		/// or freed; real JNI returns a new global reference that must be deleted.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteGlobalRef (IntPtr jobject) { }
		public static void DeleteLocalRef (IntPtr jobject) { }

		/// <summary>
		/// No Java object is made, and the class name and constructor arguments are ignored: the
		/// handle has no target until BindPeer gives it the peer, whereas Mono.Android creates and
		/// constructs the Java instance.
		/// </summary>
		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] constructorParameters) => Register (null);
		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue [] constructorParameters) { }

		static IntPtr MethodId (string name, string sig)
		{
			lock (methodIds) {
				int i = methodIds.IndexOf ((name, sig));
				if (i < 0) {
					methodIds.Add ((name, sig));
					i = methodIds.Count - 1;
				}
				return (IntPtr) i;
			}
		}

		/// <summary>
		/// The class is ignored and nothing checks that the method exists, so the ID is only an
		/// index into methodIds; JNI's GetMethodID throws NoSuchMethodError for a missing method.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => MethodId (name, signature);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => MethodId (name, signature);

		static object? Call (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var (name, sig) = methodIds [(int) jmethod];
			return JniDispatcher.Call (JavaObjectOf (jobject), name, sig, parms);
		}

		static object? CallStatic (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var (name, sig) = methodIds [(int) jmethod];
			return JniDispatcher.CallStatic (((JavaClass) JavaObjectOf (jclass)!).Name, name, sig, parms);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Call (jobject, jmethod, parms)!;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (IntPtr) Call (jobject, jmethod, parms)!;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => (IntPtr) Call (jobject, jmethod, null)!;
		/// <summary>
		/// The class argument is ignored, so the call dispatches virtually on the object's own type
		/// rather than running the named class's implementation as JNI does.
		/// </summary>
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call (jobject, jmethod, null);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (IntPtr) Call (jobject, jmethod, parms)!;
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (IntPtr) Call (jobject, jmethod, null)!;
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => (IntPtr) CallStatic (jclass, jmethod, parms)!;
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => (int) CallStatic (jclass, jmethod, parms)!;
		public static float CallStaticSingleMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => (float) CallStatic (jclass, jmethod, parms)!;

		public static IntPtr NewString (string? text) => text == null ? IntPtr.Zero : Register (text);
		public static string? GetString (IntPtr value, JniHandleOwnership transfer) => value == IntPtr.Zero ? null : JavaObjectOf (value)?.ToString ();

		public static IntPtr NewArray<T> (T []? array) => array == null ? IntPtr.Zero : Register (JniDispatcher.ToJava (array));
		public static IntPtr NewArray (Array? array) => array == null ? IntPtr.Zero : Register (JniDispatcher.ToJava (array));

		public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var src = (Array) JavaObjectOf (array_ptr)!;
			var dst = Array.CreateInstance (element_type, src.Length);
			CopyArray (array_ptr, dst);
			return dst;
		}

		// Java array → managed array
		public static void CopyArray (IntPtr src, Array? dest)
		{
			if (src == IntPtr.Zero || dest == null)
				return;
			var a = (Array) JavaObjectOf (src)!;
			var elem = dest.GetType ().GetElementType ()!;
			for (int k = 0; k < a.Length && k < dest.Length; k++)
				dest.SetValue (JniDispatcher.ToManaged (a.GetValue (k), elem), k);
		}

		// managed array → Java array
		public static void CopyArray (Array? src, IntPtr dest)
		{
			if (src == null || dest == IntPtr.Zero)
				return;
			var a = (Array) JavaObjectOf (dest)!;
			var j = JniDispatcher.ToJava (src);
			Array.Copy (j, a, Math.Min (j.Length, a.Length));
		}

		public static void CopyArray<T> (IntPtr src, T []? dest) => CopyArray (src, (Array?) dest);
		public static void CopyArray<T> (T []? src, IntPtr dest) => CopyArray ((Array?) src, dest);
	}
}
