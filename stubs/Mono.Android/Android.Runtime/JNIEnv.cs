// Stand-in for the Android host: the JNI functions the bindings call, over the object table (JavaVM).
// References need no freeing here, so the Delete*Ref functions do nothing.
using System;
using System.Linq;

namespace Android.Runtime {
	public static class JNIEnv {
		public static IntPtr NewString (string? text) => JavaVM.ToHandle (text);

		public static string? GetString (IntPtr value, JniHandleOwnership transfer) => (string?) JavaVM.ToObject (value);

		public static IntPtr NewArray (string []? array) => array == null ? IntPtr.Zero : JavaVM.ToHandle ((string []) array.Clone ());

		/// <summary>A managed copy of a Java array, each element as the given type.</summary>
		public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (JavaVM.ToObject (array_ptr) is not Array javaArray)
				return null;
			var copy = Array.CreateInstance (element_type, javaArray.Length);
			for (int i = 0; i < javaArray.Length; i++)
				copy.SetValue (JavaVM.FromJava (javaArray.GetValue (i), element_type), i);
			return copy;
		}

		public static void CopyArray (IntPtr src, string [] dest) => ((string []) JavaVM.ToObject (src)!).CopyTo (dest, 0);

		public static void CopyArray (string [] src, IntPtr dest) => src.CopyTo ((string []) JavaVM.ToObject (dest)!, 0);

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value?.Handle ?? IntPtr.Zero;

		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;

		public static void DeleteLocalRef (IntPtr jobject)
		{
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => JavaVM.ClassOf (jobject);

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => JavaVM.IsInstanceOf (obj, clazz);

		public static string GetClassNameFromInstance (IntPtr jobject) => JavaVM.JavaName (JavaVM.ToObject (jobject)!.GetType ()).Replace ('/', '.');

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => JavaVM.ToHandle (new JavaMethodId (name, signature));

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaVM.CallVoidMethod (jobject, jmethod, parms);
	}

	public static class JNINativeWrapper {
		/// <summary>On a device this wraps the delegate with exception marshalling; JavaVM does that here.</summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class TypeManager {
		/// <summary>JavaVM finds classes by name, so a package map adds nothing to the lookup here.</summary>
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
		}

		/// <summary>Mappings are sorted "java/Type:Managed.Type, Assembly" entries.</summary>
		public static string? LookupTypeMapping (string [] mappings, string javaType)
		{
			int i = Array.BinarySearch (mappings, javaType + ":", StringComparer.Ordinal);
			i = i < 0 ? ~i : i;
			return i < mappings.Length && mappings [i].StartsWith (javaType + ":", StringComparison.Ordinal) ? mappings [i].Substring (javaType.Length + 1) : null;
		}
	}
}
