// Stand-in for the Android host: the value types that carry JNI arguments and references.
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {
	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>One JNI argument; which field holds it is told by the method's signature.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
	}

	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
	}
}

namespace Android.Runtime {
	/// <summary>The older name of a JNI argument, used by Invokers; same layout as JniArgumentValue.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] internal IntPtr l;

		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject? value) : this () { l = value?.Handle ?? IntPtr.Zero; }
	}
}
