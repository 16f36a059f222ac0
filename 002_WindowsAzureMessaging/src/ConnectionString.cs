/*
 * Exposes a Java connection-string helper class to C# through JNI. Each static method copies its
 * managed arguments into JNI values and calls the matching static Java method by its
 * name-and-signature key. It then converts the returned Java string back into a managed string.
 * All lookups go through the one shared _members table for the Java class. Local references the
 * wrappers create are released in finally blocks, so they are freed even when the Java call
 * throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WindowsAzure.Messaging
{
  [global::Android.Runtime.RegisterAttribute("com/microsoft/windowsazure/messaging/ConnectionString", DoNotGenerateAcw=true)]
  public class ConnectionString : global::Java.Lang.Object
  {
    /// <summary>
    /// Holds the JNI class and method lookups for the Java class; every property, constructor and
    /// static call below reads from this one table.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/microsoft/windowsazure/messaging/ConnectionString", typeof (ConnectionString));

    internal static IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get {
        return _members;
      }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get {
        return _members.ManagedPeerType;
      }
    }

    /// <summary>
    /// Wraps an existing Java object handle; transfer tells the base class whether this wrapper
    /// takes over that reference or leaves it with the caller.
    /// </summary>
    protected ConnectionString (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
    public unsafe ConnectionString () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // If a handle is already set before this body runs, a Java object is already bound, and
      // creating another one here would replace it, so the constructor returns early.
      if (Handle != IntPtr.Zero)
        return;

      // Allocates the Java object, binds its local reference to this wrapper, and then runs the
      // no-argument Java constructor; SetHandle comes between the two steps so the constructor
      // runs on an object that already has its managed peer.
      global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
      SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
      _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
    }

    [global::Android.Runtime.RegisterAttribute ("createUsingSharedAccessKey", "(Ljava/net/URI;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
    public static unsafe string CreateUsingSharedAccessKey (global::Java.Net.URI endPoint, string? keyName, string? accessSecret)
    {
      // Each string is copied into a Java string held as a JNI local reference, and the finally
      // block deletes both of them.
      IntPtr native_keyName = global::Android.Runtime.JNIEnv.NewString (keyName);
      IntPtr native_accessSecret = global::Android.Runtime.JNIEnv.NewString (accessSecret);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [3];
        // A null endPoint is passed as a zero handle, which the Java method receives as null.
        __args [0] = new JniArgumentValue ((endPoint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endPoint).Handle);
        __args [1] = new JniArgumentValue (native_keyName);
        __args [2] = new JniArgumentValue (native_accessSecret);
        // The lookup key is the Java method name, a dot, then its JNI signature: here three object
        // arguments (URI, String, String) and a String result.
        var __rm = _members.StaticMethods.InvokeObjectMethod ("createUsingSharedAccessKey.(Ljava/net/URI;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
        // TransferLocalRef lets GetString release the returned local reference after it has copied
        // the text.
        return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keyName);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_accessSecret);
        // Only endPoint's raw handle went to Java, so this keeps the managed wrapper reachable
        // until the call has returned.
        global::System.GC.KeepAlive (endPoint);
      }
    }

    [global::Android.Runtime.RegisterAttribute ("createUsingSharedAccessKeyWithFullAccess", "(Ljava/net/URI;Ljava/lang/String;)Ljava/lang/String;", "")]
    public static unsafe string CreateUsingSharedAccessKeyWithFullAccess (global::Java.Net.URI endPoint, string? fullAccessSecret)
    {
      // Same pattern as CreateUsingSharedAccessKey, with a single secret string in place of a key
      // name and secret.
      IntPtr native_fullAccessSecret = global::Android.Runtime.JNIEnv.NewString (fullAccessSecret);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue ((endPoint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endPoint).Handle);
        __args [1] = new JniArgumentValue (native_fullAccessSecret);
        var __rm = _members.StaticMethods.InvokeObjectMethod ("createUsingSharedAccessKeyWithFullAccess.(Ljava/net/URI;Ljava/lang/String;)Ljava/lang/String;", __args);
        return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fullAccessSecret);
        global::System.GC.KeepAlive (endPoint);
      }
    }

    [global::Android.Runtime.RegisterAttribute ("createUsingSharedAccessKeyWithListenAccess", "(Ljava/net/URI;Ljava/lang/String;)Ljava/lang/String;", "")]
    public static unsafe string CreateUsingSharedAccessKeyWithListenAccess (global::Java.Net.URI endPoint, string? listenAccessSecret)
    {
      // Same pattern again, with a listen-access secret as the only string argument.
      IntPtr native_listenAccessSecret = global::Android.Runtime.JNIEnv.NewString (listenAccessSecret);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue ((endPoint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endPoint).Handle);
        __args [1] = new JniArgumentValue (native_listenAccessSecret);
        var __rm = _members.StaticMethods.InvokeObjectMethod ("createUsingSharedAccessKeyWithListenAccess.(Ljava/net/URI;Ljava/lang/String;)Ljava/lang/String;", __args);
        return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_listenAccessSecret);
        global::System.GC.KeepAlive (endPoint);
      }
    }
  }
}
