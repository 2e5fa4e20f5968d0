// Stand-in for the JVM's side of JNI: finds a Java object's member by Java name and signature, and calls
// into managed implementors through their [Register] connectors, as Android does.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime {
	internal static unsafe class JniDispatcher {
		const BindingFlags Instance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		const BindingFlags Static = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
		static readonly ConcurrentDictionary<(Type, string, string, bool), MethodBase?> methods = new ();

		// The Java name of a type: its [Register] name, else its package path ("com.pellavex.ucrop.view" → "com/pellavex/ucrop/view/…", nested types after '$').
		public static string JavaName (Type t)
		{
			if (t.IsArray)
				return "[" + Descriptor (t.GetElementType ()!);
			if (t.GetCustomAttribute<RegisterAttribute> (false) is { } reg && !reg.Name.Contains ('.'))
				return reg.Name;
			if (t == typeof (string))
				return "java/lang/String";
			if (t == typeof (object))
				return "java/lang/Object";
			return t.IsNested ? JavaName (t.DeclaringType!) + "$" + t.Name : (t.Namespace ?? "").ToLowerInvariant ().Replace ('.', '/') + "/" + t.Name;
		}

		public static string Descriptor (Type t)
		{
			if (t == typeof (bool)) return "Z";
			if (t == typeof (int)) return "I";
			if (t == typeof (long)) return "J";
			if (t == typeof (float)) return "F";
			if (t == typeof (double)) return "D";
			if (t == typeof (byte) || t == typeof (sbyte)) return "B";
			if (t == typeof (short)) return "S";
			if (t == typeof (char)) return "C";
			if (t == typeof (void)) return "V";
			return t.IsArray ? JavaName (t) : "L" + JavaName (t) + ";";
		}

		// The type that stands for a Java class: the Java-library replacement's, else the host's.
		public static Type? TypeFor (string javaName)
		{
			var dotted = javaName.Replace ('/', '.').Replace ('$', '+');
			return Type.GetType (dotted + ", ucrop") ?? HostTypes.GetValueOrDefault (javaName);
		}

		static Dictionary<string, Type>? hostTypes;
		static Dictionary<string, Type> HostTypes => hostTypes ??= typeof (JniDispatcher).Assembly.GetTypes ()
			.Where (t => t.IsPublic || t.IsNestedPublic).GroupBy (JavaName).ToDictionary (g => g.Key, g => g.First ());

		// The managed interface of t that [Register]s as the Java interface javaName.
		public static Type? ManagedInterface (Type t, string javaName)
			=> t.GetInterfaces ().FirstOrDefault (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name == javaName);

		// "(Landroid/net/Uri;IIII)V" → ["Landroid/net/Uri;", "I", "I", "I", "I"], "V"
		public static (List<string> parms, string ret) Parse (string sig)
		{
			var list = new List<string> ();
			int k = 1;
			while (sig [k] != ')') {
				int start = k;
				while (sig [k] == '[')
					k++;
				if (sig [k] == 'L')
					k = sig.IndexOf (';', k);
				k++;
				list.Add (sig.Substring (start, k - start));
			}
			return (list, sig.Substring (k + 1));
		}

		static MethodBase? Find (Type type, string name, string sig, bool isStatic)
		{
			return methods.GetOrAdd ((type, name, sig, isStatic), key => {
				var (parms, _) = Parse (sig);
				IEnumerable<MethodBase> candidates = name == "<init>"
					? type.GetConstructors (Instance)
					: type.GetMethods (isStatic ? Static : Instance).Where (m => m.Name == name);
				// Methods are matched by name and parameter count first, and descriptors are
				// compared only when several share a count, so a call whose parameter types differ
				// can still reach a lone method of that arity; the JVM requires the exact
				// signature.
				var found = candidates.Where (m => m.GetParameters ().Length == parms.Count).ToList ();
				if (found.Count > 1)
					found = found.Where (m => m.GetParameters ().Select (p => Descriptor (p.ParameterType)).SequenceEqual (parms)).ToList ();
				return found.FirstOrDefault ();
			});
		}

		public static IntPtr NewObject (string javaClass, string sig, JValue* args)
		{
			// An unknown class throws MissingMemberException here, where JNI's FindClass would
			// raise Java's NoClassDefFoundError.
			var type = TypeFor (javaClass) ?? throw new MissingMemberException ($"No Java class {javaClass}.");
			var ctor = (ConstructorInfo?) Find (type, "<init>", sig, false) ?? throw new MissingMethodException ($"{javaClass}.<init>{sig}");
			return JNIEnv.Register (ctor.Invoke (Args (ctor, sig, args)));
		}

		public static object? Call (object? target, string name, string sig, JValue* args)
		{
			if (target == null)
				throw new Java.Lang.NullPointerException ($"{name}{sig} on null");
			if (target is IJavaObject peer && !JNIEnv.IsJavaSide (target) && Connector (target.GetType (), name, sig) is { } connector)
				return CallConnector (connector, peer.Handle, sig, args);
			// A missing method throws MissingMethodException here, not Java's NoSuchMethodError.
			var m = Find (target.GetType (), name, sig, false) ?? throw new MissingMethodException ($"{target.GetType ()}.{name}{sig}");
			return Result (Invoke (m, target, Args (m, sig, args)), sig);
		}

		public static object? CallStatic (string javaClass, string name, string sig, JValue* args)
		{
			var type = TypeFor (javaClass) ?? throw new MissingMemberException ($"No Java class {javaClass}.");
			var m = Find (type, name, sig, true) ?? throw new MissingMethodException ($"{javaClass}.{name}{sig}");
			return Result (Invoke (m, null, Args (m, sig, args)), sig);
		}

		static object? Invoke (MethodBase m, object? target, object? [] args)
		{
			try {
				return m.Invoke (target, args);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw (e.InnerException);
				throw;
			}
		}

		/// <summary>
		/// A property of that name stands in for a field when no field exists; a JVM looks up
		/// fields only.
		/// </summary>
		static MemberInfo? FieldOf (Type type, string name, bool isStatic)
			=> (MemberInfo?) type.GetField (name, isStatic ? Static : Instance) ?? type.GetProperty (name, isStatic ? Static : Instance);

		public static object? GetField (object? target, string? javaClass, string name, string sig)
		{
			var type = target?.GetType () ?? TypeFor (javaClass!)!;
			// The field's signature is not used to find it, where JNI's GetFieldID fails with
			// NoSuchFieldError when the type does not match.
			var value = FieldOf (type, name, target == null) switch {
				FieldInfo f => f.GetValue (target),
				PropertyInfo p => p.GetValue (target),
				_ => throw new MissingFieldException ($"{type}.{name}"),
			};
			return Result (value, "()" + sig);
		}

		public static void SetField (object? target, string name, string sig, object? value)
		{
			var member = FieldOf (target!.GetType (), name, false) ?? throw new MissingFieldException ($"{target.GetType ()}.{name}");
			var type = member is FieldInfo f ? f.FieldType : ((PropertyInfo) member).PropertyType;
			var v = value is IntPtr h && type != typeof (IntPtr) ? ToJava (h, type) : value;
			if (member is FieldInfo fi)
				fi.SetValue (target, v);
			else
				((PropertyInfo) member).SetValue (target, v);
		}

		// JNI arguments → the Java method's parameters
		static object? [] Args (MethodBase m, string sig, JValue* args)
		{
			var ps = m.GetParameters ();
			var (parms, _) = Parse (sig);
			var result = new object? [ps.Length];
			for (int k = 0; k < ps.Length; k++)
				result [k] = Arg (args [k], parms [k], ps [k].ParameterType);
			return result;
		}

		static object? Arg (JValue v, string descriptor, Type type)
		{
			switch (descriptor [0]) {
			case 'Z': return v.z;
			case 'I': return type.IsEnum ? Enum.ToObject (type, v.i) : v.i;
			case 'J': return v.j;
			case 'F': return v.f;
			case 'D': return v.d;
			default: return ToJava (v.l, type);
			}
		}

		// A handle → the object that a Java member of this type takes.
		public static object? ToJava (IntPtr handle, Type type)
		{
			var o = JNIEnv.JavaObjectOf (handle);
			if (o == null)
				return null;
			// an app's own class (an implementor, an Activity, a subclass of a binding type) answers a Java interface through its connectors
			var peer = JNIEnv.PeerOf (handle);
			bool appsOwn = peer != null && (peer == o ? !type.IsInstanceOfType (o) : JNIEnv.IsJavaSide (o) && !IsBindingType (peer.GetType ()));
			if (type.IsInterface && appsOwn && ManagedInterface (peer!.GetType (), JavaName (type)) != null)
				return JavaProxy.Create (type, handle);
			if (type.IsArray && o is Array a && !type.IsInstanceOfType (o)) {
				var elem = type.GetElementType ()!;
				var copy = Array.CreateInstance (elem, a.Length);
				for (int k = 0; k < a.Length; k++)
					copy.SetValue (a.GetValue (k), k);
				return copy;
			}
			return o;
		}

		// A managed array → a Java array (objects as their Java objects).
		public static Array ToJava (Array array)
		{
			var elem = array.GetType ().GetElementType ()!;
			if (elem.IsPrimitive || elem == typeof (string))
				return (Array) array.Clone ();
			var result = new object? [array.Length];
			for (int k = 0; k < array.Length; k++)
				result [k] = JNIEnv.JavaObjectOf (JNIEnv.ToLocalJniHandle (array.GetValue (k)));
			return result;
		}

		// An element of a Java array → managed
		public static object? ToManaged (object? value, Type type)
		{
			if (value == null || type.IsPrimitive || type == typeof (string))
				return value;
			var get = typeof (JNIEnv).GetMethod (nameof (JNIEnv.GetObject))!.MakeGenericMethod (type);
			return get.Invoke (null, new object [] { JNIEnv.ToLocalJniHandle (value), JniHandleOwnership.DoNotTransfer });
		}

		static bool IsBindingType (Type t) => t.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true;

		// A Java result → its JNI form (handles for objects)
		static object? Result (object? value, string sig)
		{
			var ret = sig.Substring (sig.IndexOf (')') + 1);
			return ret [0] switch {
				'V' => null,
				'Z' => Convert.ToBoolean (value),
				'I' => value is Enum ? (int) value : Convert.ToInt32 (value),
				'J' => Convert.ToInt64 (value),
				'F' => Convert.ToSingle (value),
				'D' => Convert.ToDouble (value),
				_ => JNIEnv.ToLocalJniHandle (value),
			};
		}

		// The [Register] connector of a managed type's member (name, sig), on its interfaces or its classes.
		public static (Type declaring, string handler)? Connector (Type type, string name, string sig)
		{
			foreach (var t in type.GetInterfaces ().Concat (Bases (type)))
				foreach (var m in t.GetMethods (Instance | BindingFlags.DeclaredOnly).Concat<MemberInfo> (t.GetProperties (Instance | BindingFlags.DeclaredOnly).SelectMany (p => p.GetAccessors (true)))) {
					var reg = m.GetCustomAttribute<RegisterAttribute> (false);
					if (reg == null || reg.Name != name || reg.Signature != sig || string.IsNullOrEmpty (reg.Connector))
						continue;
					var parts = reg.Connector.Split (':', 2);
					var declaring = parts.Length == 2 ? Type.GetType (parts [1].Replace ('/', '+'))! : t;
					return (declaring, parts [0]);
				}
			return null;
		}

		static IEnumerable<Type> Bases (Type t)
		{
			for (; t != null && t.Assembly != typeof (JniDispatcher).Assembly; t = t.BaseType!)
				yield return t;
		}

		static object? CallConnector ((Type declaring, string handler) connector, IntPtr self, string sig, JValue* args)
		{
			var (parms, _) = Parse (sig);
			var values = new object? [parms.Count];
			for (int k = 0; k < parms.Count; k++)
				values [k] = parms [k] [0] switch {
					'Z' => args [k].z, 'I' => args [k].i, 'J' => args [k].j, 'F' => args [k].f, 'D' => args [k].d, _ => args [k].l,
				};
			return CallConnector (connector, self, values);
		}

		public static object? CallConnector ((Type declaring, string handler) connector, IntPtr self, object? [] jniArgs)
		{
			// The handler is found and invoked by reflection on every call to get its delegate,
			// where Android registers each native method once when its class is registered.
			var get = connector.declaring.GetMethod (connector.handler, Static) ?? throw new MissingMethodException (connector.declaring.FullName, connector.handler);
			var d = (Delegate) get.Invoke (null, null)!;
			var all = new object? [jniArgs.Length + 2];
			all [0] = JNIEnv.Handle;
			all [1] = self;
			jniArgs.CopyTo (all, 2);
			try {
				return d.DynamicInvoke (all);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw (e.InnerException);
				throw;
			}
		}
	}

	// A Java-side interface, implemented by a managed object: each call goes through the managed type's [Register] connector.
	public class JavaProxy : DispatchProxy {
		internal IntPtr PeerHandle;

		internal static object Create (Type javaInterface, IntPtr handle)
		{
			var proxy = (JavaProxy) DispatchProxy.Create (javaInterface, typeof (JavaProxy));
			proxy.PeerHandle = handle;
			return proxy;
		}

		protected override object? Invoke (MethodInfo? method, object? []? args)
		{
			var peer = JNIEnv.PeerOf (PeerHandle)!;
			var sig = "(" + string.Concat (method!.GetParameters ().Select (p => JniDispatcher.Descriptor (p.ParameterType))) + ")" + JniDispatcher.Descriptor (method.ReturnType);
			var connector = JniDispatcher.Connector (peer.GetType (), method.Name, sig) ?? throw new MissingMethodException (peer.GetType ().FullName, method.Name + sig);
			var jni = (args ?? Array.Empty<object?> ()).Select (a => a == null || a.GetType ().IsPrimitive ? a : JNIEnv.ToLocalJniHandle (a)).ToArray ();
			var r = JniDispatcher.CallConnector (connector, PeerHandle, jni);
			return r is IntPtr h && method.ReturnType != typeof (IntPtr) ? JniDispatcher.ToJava (h, method.ReturnType) : r;
		}
	}
}
