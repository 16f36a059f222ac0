/*
 * Binds a Java template-registration subclass so that C# code can read its payload node name, and
 * so that Java calls to getSpecificPayloadNodeName can reach a C# override. Reading the property
 * from C# invokes the Java method. When Java calls it, the connector named in the Register
 * attribute supplies a delegate to n_GetSpecificPayloadNodeName, which reads the managed property
 * and returns it as a Java string. The delegate is built on first request and cached in a static
 * field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WindowsAzure.Messaging
{
  [global::Android.Runtime.RegisterAttribute ("com/microsoft/windowsazure/messaging/FcmTemplateRegistration", DoNotGenerateAcw = true)]
  public class FcmTemplateRegistration : global::WindowsAzure.Messaging.TemplateRegistration
  {
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/microsoft/windowsazure/messaging/FcmTemplateRegistration", typeof (FcmTemplateRegistration));

    /// <summary>
    /// new hides the base class's class_ref, so this type reports its own Java class handle.
    /// </summary>
    internal new static IntPtr class_ref {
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

    protected FcmTemplateRegistration (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// Cached so the handler is created only once and then stays referenced for as long as native
    /// code may call it.
    /// </summary>
    static Delegate? cb_getSpecificPayloadNodeName;

#pragma warning disable 0169
    static Delegate GetGetSpecificPayloadNodeNameHandler ()
    {
      if (cb_getSpecificPayloadNodeName == null)
        cb_getSpecificPayloadNodeName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSpecificPayloadNodeName);
      return cb_getSpecificPayloadNodeName;
    }

    static IntPtr n_GetSpecificPayloadNodeName (IntPtr jnienv, IntPtr native__this)
    {
      // Looks up the managed wrapper for the Java object without taking ownership of the caller's
      // reference.
      global::WindowsAzure.Messaging.FcmTemplateRegistration __this = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.FcmTemplateRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // The property value is copied into a new Java string, whose handle is handed back to the
      // JNI caller as the method result.
      return global::Android.Runtime.JNIEnv.NewString (__this.SpecificPayloadNodeName);
    }
#pragma warning restore 0169

    protected override unsafe string SpecificPayloadNodeName {
      [Register ("getSpecificPayloadNodeName", "()Ljava/lang/String;", "GetGetSpecificPayloadNodeNameHandler")]
      get {
        const string __id = "getSpecificPayloadNodeName.()Ljava/lang/String;";
        // Calls the Java getter with no arguments through the cached method lookup.
        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
        // Converts the returned Java string and releases its local reference.
        return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
      }
    }
  }
}
