// Stand-in for the Android host: the JVM behind JNI, reduced to one object table.
// A JNI handle is a key into the table; each Java object has one canonical handle, so the same Java
// object always maps to the same managed peer. Java objects are the objects of the stub Java libraries
// (a Java class a/b/C$D is the C# type a.b.C+D), .NET strings, arrays and collections, and managed
// objects that are their own Java object (a class implementing a Java interface, the framework
// stand-ins). Java calls managed code through the [Register] connectors, as on a device.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Java.Interop;

namespace Android.Runtime {
	/// <summary>A Java class: its JNI name and the stub type behind it, if any.</summary>
	sealed class JavaClass {
		public JavaClass (string name, Type? type)
		{
			Name = name;
			Type = type;
		}

		public string Name { get; }
		public Type? Type { get; }
	}

	/// <summary>A method id handed out by GetMethodID.</summary>
	sealed record JavaMethodId (string Name, string Signature);

	/// <summary>A managed exception thrown while Java called managed code; it is rethrown as itself when the call returns.</summary>
	sealed class ManagedThrowable : Exception {
		public ManagedThrowable (Exception inner) : base (inner.Message, inner)
		{
		}
	}

	/// <summary>What a stub Java library holds for a managed object that implements a Java interface.</summary>
	public class JavaInterfaceProxy : DispatchProxy {
		internal object Target = null!;

		protected override object? Invoke (MethodInfo? targetMethod, object?[]? args)
			=> JavaVM.CallManaged (Target, targetMethod!, args ?? Array.Empty<object?> ());
	}

	static class JavaVM {
		sealed class Entry {
			public object? Target;
			public IJavaPeerable? Peer;
		}

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, Entry> entries = new Dictionary<IntPtr, Entry> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly Dictionary<string, Type> bindings = new Dictionary<string, Type> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static readonly HashSet<string> classPath = new HashSet<string> ();
		static readonly ConditionalWeakTable<object, Dictionary<Type, object>> proxies = new ConditionalWeakTable<object, Dictionary<Type, object>> ();
		static long next;

		// The table

		public static IntPtr ToHandle (object? value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (value is JavaInterfaceProxy proxy)
				value = proxy.Target;
			lock (gate) {
				if (!handles.TryGetValue (value, out var handle)) {
					handle = NewEntry (new Entry { Target = value });
					handles [value] = handle;
				}
				return handle;
			}
		}

		/// <summary>A handle whose Java object is the managed peer that binds it next.</summary>
		public static IntPtr Reserve ()
		{
			lock (gate)
				return NewEntry (new Entry ());
		}

		static IntPtr NewEntry (Entry entry)
		{
			var handle = new IntPtr (++next * 8);
			entries [handle] = entry;
			return handle;
		}

		public static void Bind (IntPtr handle, IJavaPeerable peer)
		{
			lock (gate) {
				var entry = Lookup (handle);
				if (entry.Target == null) {
					entry.Target = peer;
					handles [peer] = handle;
				}
				entry.Peer ??= peer;
			}
		}

		public static object? ToObject (IntPtr handle)
			=> handle == IntPtr.Zero ? null : Lookup (handle).Target;

		static Entry Lookup (IntPtr handle)
		{
			lock (gate) {
				if (entries.TryGetValue (handle, out var entry))
					return entry;
			}
			throw new ArgumentException ($"Invalid JNI handle 0x{handle:x}.");
		}

		/// <summary>
		/// The existing peer, else the binding whose Java class is the object's class (walking up its base
		/// classes), else the Invoker of the wanted type, built through its (IntPtr, JniHandleOwnership) constructor.
		/// </summary>
		public static object? GetObject (IntPtr handle, Type wanted)
		{
			if (handle == IntPtr.Zero)
				return null;
			var entry = Lookup (handle);
			if (entry.Peer != null && wanted.IsInstanceOfType (entry.Peer))
				return entry.Peer;
			var peerType = PeerType (entry.Target!.GetType (), wanted);
			return Activator.CreateInstance (peerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		static Type PeerType (Type javaType, Type wanted)
		{
			foreach (var name in ClassChain (javaType)) {
				var bound = Binding (name);
				if (bound != null && wanted.IsAssignableFrom (bound))
					return bound.IsAbstract ? Invoker (bound) : bound;
			}
			return wanted.IsInterface || wanted.IsAbstract ? Invoker (wanted) : wanted;
		}

		static Type Invoker (Type type)
		{
			var name = type.IsInterface ? type.GetCustomAttribute<RegisterAttribute> (false)?.Connector : null;
			name = string.IsNullOrEmpty (name) ? type.FullName + "Invoker" : name.Replace ('/', '+');
			return type.Assembly.GetType (name) ?? throw new InvalidCastException ($"No Invoker for {type}.");
		}

		// Classes

		public static string JavaName (Type type)
		{
			if (type == typeof (object))
				return "java/lang/Object";
			if (type == typeof (string))
				return "java/lang/String";
			if (type.IsArray)
				return "[" + Descriptor (type.GetElementType ()!);
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			if (register != null)
				return register.Name;
			if (type == typeof (Exception))
				return "java/lang/Exception";
			if (type.Namespace?.StartsWith ("System", StringComparison.Ordinal) == true) {
				if (typeof (IDictionary).IsAssignableFrom (type))
					return "java/util/HashMap";
				if (typeof (IEnumerable).IsAssignableFrom (type))
					return "java/util/ArrayList";
			}
			return type.FullName!.Replace ('.', '/').Replace ('+', '$');
		}

		static string Descriptor (Type type)
			=> type == typeof (int) ? "I" : type == typeof (long) ? "J" : type == typeof (bool) ? "Z" : type.IsArray ? JavaName (type) : "L" + JavaName (type) + ";";

		static IEnumerable<string> ClassChain (Type type)
		{
			for (Type? t = type; t != null; t = t.BaseType)
				yield return JavaName (t);
		}

		public static IntPtr ClassHandle (string name) => ToHandle (Class (name));

		static JavaClass Class (string name)
		{
			lock (gate) {
				if (!classes.TryGetValue (name, out var javaClass))
					classes [name] = javaClass = new JavaClass (name, FindStub (name.Replace ('/', '.').Replace ('$', '+')));
				return javaClass;
			}
		}

		public static Type StubClass (string name)
			=> Class (name).Type ?? throw new TypeLoadException ($"No Java class {name} on the class path.");

		/// <summary>Like a class path: the stub libraries beside the program are loaded when a class is first asked for.</summary>
		static Type? FindStub (string typeName)
		{
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
				var type = assembly.GetType (typeName);
				if (type != null)
					return type;
			}
			foreach (var file in Directory.GetFiles (AppContext.BaseDirectory, "*.dll")) {
				if (!classPath.Add (file) || AppDomain.CurrentDomain.GetAssemblies ().Any (a => !a.IsDynamic && a.Location == file))
					continue;
				try {
					var type = Assembly.LoadFrom (file).GetType (typeName);
					if (type != null)
						return type;
				} catch (BadImageFormatException) {
				}
			}
			return null;
		}

		static Type? Binding (string name)
		{
			lock (gate) {
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
					if (!scanned.Add (assembly) || (assembly != typeof (JavaVM).Assembly && !assembly.GetReferencedAssemblies ().Any (a => a.Name == "Mono.Android")))
						continue;
					foreach (var type in assembly.GetTypes ()) {
						var register = type.GetCustomAttribute<RegisterAttribute> (false);
						if (register != null && register.DoNotGenerateAcw && !type.IsInterface && !type.IsGenericTypeDefinition)
							bindings.TryAdd (register.Name, type);
					}
				}
				return bindings.TryGetValue (name, out var binding) ? binding : null;
			}
		}

		/// <summary>The Java class a binding type creates objects of; null for managed types, which are their own Java object.</summary>
		public static string? BindingName (Type type)
		{
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			return register != null && register.DoNotGenerateAcw ? register.Name : null;
		}

		public static bool IsInstanceOf (IntPtr handle, IntPtr classHandle)
		{
			var target = ToObject (handle);
			var javaClass = (JavaClass) ToObject (classHandle)!;
			// A null handle gives false in this stub, unlike JNI's IsInstanceOf, which answers
			// true for a null object.
			if (target == null)
				return false;
			if (javaClass.Name == "java/lang/Object" || javaClass.Type?.IsInstanceOfType (target) == true)
				return true;
			return ClassChain (target.GetType ()).Contains (javaClass.Name)
				|| target.GetType ().GetInterfaces ().Any (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name == javaClass.Name);
		}

		public static IntPtr ClassOf (IntPtr handle) => ClassHandle (JavaName (ToObject (handle)!.GetType ()));

		// Calls from managed code to Java

		public static unsafe object Construct (string className, string signature, JniArgumentValue* parameters)
		{
			var type = StubClass (className);
			var (types, _) = ParseSignature (signature);
			var values = ReadArguments (types, parameters);
			// Only public constructors are found in this stub, whereas JNI looks up a constructor
			// of any access.
			var constructor = Select (type.GetConstructors (), types)
				?? throw new MissingMethodException ($"No constructor {signature} in Java class {className}.");
			return Call (() => constructor.Invoke (Convert (constructor.GetParameters (), values)))!;
		}

		public static unsafe object? Invoke (object? self, Type? type, string encodedMember, JniArgumentValue* parameters)
		{
			int dot = encodedMember.IndexOf ('.');
			string name = encodedMember.Substring (0, dot);
			var (types, _) = ParseSignature (encodedMember.Substring (dot + 1));
			var values = ReadArguments (types, parameters);
			// Only public methods are looked up in this stub, whereas JNI finds a method of any
			// access.
			var flags = BindingFlags.Public | (self == null ? BindingFlags.Static : BindingFlags.Instance);
			var owner = self?.GetType () ?? type!;
			var method = Select (owner.GetMethods (flags).Where (m => m.Name == name), types)
				?? throw new MissingMethodException ($"No method {encodedMember} in Java class {JavaName (owner)}.");
			return Call (() => method.Invoke (self, Convert (method.GetParameters (), values)));
		}

		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr methodId, JValue* parameters)
		{
			var id = (JavaMethodId) ToObject (methodId)!;
			Invoke (ToObject (handle), null, id.Name + "." + id.Signature, (JniArgumentValue*) parameters);
		}

		public static FieldInfo Field (Type type, string encodedMember, bool isStatic)
		{
			string name = encodedMember.Substring (0, encodedMember.IndexOf ('.'));
			var flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
			for (Type? t = type; t != null; t = t.BaseType) {
				var field = t.GetField (name, flags);
				if (field != null)
					return field;
			}
			throw new MissingFieldException ($"No field {encodedMember} in Java class {JavaName (type)}.");
		}

		/// <summary>A Java exception leaves the stub as its binding, or as Java.Lang.Exception when it has none.</summary>
		static object? Call (Func<object?> call)
		{
			try {
				return call ();
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				var thrown = e.InnerException;
				if (thrown is ManagedThrowable managed)
					thrown = managed.InnerException!;
				else if (thrown is not IJavaPeerable)
					thrown = (Exception) GetObject (ToHandle (thrown), typeof (Java.Lang.Throwable))!;
				ExceptionDispatchInfo.Throw (thrown);
				throw;
			}
		}

		static T? Select<T> (IEnumerable<T> candidates, string [] types) where T : MethodBase
			=> candidates.FirstOrDefault (m => {
				var parameters = m.GetParameters ();
				return parameters.Length == types.Length && parameters.Select ((p, i) => Fits (types [i], p.ParameterType)).All (f => f);
			});

		static bool Fits (string descriptor, Type type)
		{
			// Only the boolean, int and long primitives are matched here, and ReadArguments reads
			// any other descriptor as an object reference. JNI also passes byte, char, short,
			// float and double as primitives.
			switch (descriptor [0]) {
			case 'Z': return type == typeof (bool);
			case 'I': return type == typeof (int);
			case 'J': return type == typeof (long);
			case '[': return type.IsArray || type == typeof (object);
			}
			if (descriptor == "Ljava/lang/String;")
				return type == typeof (string) || type == typeof (object);
			var stub = descriptor.Length > 2 ? Class (descriptor.Substring (1, descriptor.Length - 2)).Type : null;
			return stub != null ? type.IsAssignableFrom (stub) || stub.IsAssignableFrom (type) : !type.IsPrimitive && type != typeof (string);
		}

		static (string [] parameters, string returns) ParseSignature (string signature)
		{
			var parameters = new List<string> ();
			int i = 1;
			while (signature [i] != ')')
				parameters.Add (NextDescriptor (signature, ref i));
			i++;
			return (parameters.ToArray (), NextDescriptor (signature, ref i));
		}

		static string NextDescriptor (string signature, ref int i)
		{
			int start = i;
			while (signature [i] == '[')
				i++;
			if (signature [i] == 'L')
				i = signature.IndexOf (';', i);
			i++;
			return signature.Substring (start, i - start);
		}

		static unsafe object? [] ReadArguments (string [] types, JniArgumentValue* parameters)
		{
			var values = new object? [types.Length];
			for (int i = 0; i < types.Length; i++) {
				values [i] = types [i] [0] switch {
					'Z' => parameters [i].z,
					'I' => parameters [i].i,
					'J' => parameters [i].j,
					_ => ToObject (parameters [i].l),
				};
			}
			return values;
		}

		static object? [] Convert (ParameterInfo [] parameters, object? [] values)
			=> values.Select ((v, i) => ToJava (v, parameters [i].ParameterType)).ToArray ();

		/// <summary>
		/// Passes a Java object where the stub expects the given type: a managed peer as a proxy of the stub's
		/// interface, a collection as a typed copy.
		/// </summary>
		public static object? ToJava (object? value, Type type)
		{
			if (value == null || type.IsInstanceOfType (value))
				return value;
			if (value is IJavaPeerable && type.IsInterface)
				return Proxy (value, type);
			if (value is IEnumerable items && type.IsGenericType) {
				var arguments = type.GetGenericArguments ();
				if (arguments.Length == 2 && value is IDictionary map) {
					var copy = (IDictionary) Activator.CreateInstance (typeof (Dictionary<,>).MakeGenericType (arguments))!;
					foreach (DictionaryEntry pair in map)
						copy [ToJava (pair.Key, arguments [0])!] = ToJava (pair.Value, arguments [1]);
					if (type.IsInstanceOfType (copy))
						return copy;
				} else if (arguments.Length == 1) {
					var copy = (IList) Activator.CreateInstance (typeof (List<>).MakeGenericType (arguments))!;
					foreach (var item in items)
						copy.Add (ToJava (item, arguments [0]));
					if (type.IsInstanceOfType (copy))
						return copy;
				}
			}
			throw new InvalidCastException ($"Java class {JavaName (value.GetType ())} is not a {type}.");
		}

		static object Proxy (object peer, Type javaInterface)
		{
			lock (gate) {
				var byInterface = proxies.GetOrCreateValue (peer);
				if (!byInterface.TryGetValue (javaInterface, out var proxy)) {
					proxy = DispatchProxy.Create (javaInterface, typeof (JavaInterfaceProxy));
					((JavaInterfaceProxy) proxy).Target = peer;
					byInterface [javaInterface] = proxy;
				}
				return proxy;
			}
		}

		// Calls from Java to managed code

		/// <summary>
		/// Java calls a managed object through the [Register] connector of the interface method: the handler's
		/// delegate runs the binding's own n_* marshal method with (jnienv, this, arguments) as handles.
		/// </summary>
		public static object? CallManaged (object target, MethodInfo javaMethod, object? [] args)
		{
			var javaInterface = JavaName (javaMethod.DeclaringType!);
			var (method, register) = Registered (target.GetType (), javaInterface, javaMethod.Name, args.Length);
			var (types, returns) = ParseSignature (register.Signature!);
			var connector = register.Connector!;
			int colon = connector.IndexOf (':');
			var handlerType = colon < 0 ? method.DeclaringType! : Type.GetType (connector.Substring (colon + 1).Replace ('/', '+'), true)!;
			var getHandler = handlerType.GetMethod (colon < 0 ? connector : connector.Substring (0, colon), BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)!;
			var handler = (Delegate) getHandler.Invoke (null, null)!;

			var native = new object? [args.Length + 2];
			// The jnienv argument is always zero in this stub, unlike a device, where the marshal
			// method receives the calling thread's JNIEnv pointer.
			native [0] = IntPtr.Zero;
			native [1] = ToHandle (target);
			for (int i = 0; i < args.Length; i++)
				native [i + 2] = types [i].Length == 1 ? args [i] : ToHandle (args [i]);
			object? result;
			try {
				result = handler.DynamicInvoke (native);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				throw new ManagedThrowable (e.InnerException);
			}
			if (returns == "V")
				return null;
			return returns.Length == 1 ? result : ToJava (ToObject ((IntPtr) result!), javaMethod.ReturnType);
		}

		static (MethodInfo, RegisterAttribute) Registered (Type type, string javaInterface, string name, int count)
		{
			foreach (var managedInterface in type.GetInterfaces ()) {
				if (managedInterface.GetCustomAttribute<RegisterAttribute> (false)?.Name != javaInterface)
					continue;
				foreach (var method in managedInterface.GetMethods ()) {
					var register = method.GetCustomAttribute<RegisterAttribute> (false);
					if (register != null && register.Name == name && method.GetParameters ().Length == count)
						return (method, register);
				}
			}
			throw new MissingMethodException ($"{type} implements no {javaInterface}.{name}.");
		}

		// Values inside collections

		public static object? ToJavaObject (object? value)
			=> value is IJavaObject peer ? ToObject (peer.Handle) : value;

		public static object? FromJava (object? value, Type type)
		{
			if (value == null)
				return null;
			if (value is string || value.GetType ().IsValueType)
				return type == typeof (string) || type == typeof (object) ? value : System.Convert.ChangeType (value, type);
			return GetObject (ToHandle (value), type == typeof (object) ? typeof (Java.Lang.Object) : type);
		}
	}
}
