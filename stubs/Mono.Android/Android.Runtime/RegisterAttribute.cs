// Stand-in for the Android host: the attribute that ties a managed type or member to its Java name.
using System;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		/// <summary>The Java name: a class, a method or a field.</summary>
		public string Name { get; }

		/// <summary>The JNI signature of a method; empty on an interface.</summary>
		public string? Signature { get; }

		/// <summary>On a method, the handler that Java calls through; on an interface, its Invoker type.</summary>
		public string? Connector { get; }

		/// <summary>Set on bindings: the Java class exists in a Java library.</summary>
		public bool DoNotGenerateAcw { get; set; }
	}
}
