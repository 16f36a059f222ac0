/*
 * Lets managed code call a Java object that implements the installation adapter interface, and
 * lets Java call a managed implementation of it. The constructor checks the Java object's type
 * before anything else, then holds a global reference to the object's runtime class. That
 * reference is the threshold class and the lookup class for the saveInstallation method ID, which
 * each instance caches on its first call. Dispose releases the reference before the base dispose
 * runs. The reverse path goes through one statically cached delegate over the static entry method,
 * which turns each JNI handle into its managed peer and then calls SaveInstallation on the managed
 * adapter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WindowsAzure.Messaging.NotificationHubs
{
    /// <summary>
    /// Wraps a Java object that implements InstallationAdapter, and carries the callback through which
    /// Java reaches a managed adapter.
    /// </summary>
    [global::Android.Runtime.Register ("com/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter", DoNotGenerateAcw=true)]
    internal class IInstallationAdapterInvoker : global::Java.Lang.Object, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter
    {
        /// <summary>
        /// Handle to the interface type itself, resolved through _members. Validate tests incoming
        /// objects against it, unlike class_ref, which holds one wrapped object's concrete class.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Global reference to the wrapped object's own class, taken in the constructor and deleted
        /// in Dispose. It is zero before construction finishes and after disposal.
        /// </summary>
        IntPtr class_ref;

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            // The transfer value decides whether the peer takes over the handle or only borrows
            // it. A zero handle yields null, which is why the return type is nullable.
            return global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // This runs as the base-constructor argument, so a handle of the wrong Java type
            // throws InvalidCastException before the base object gets the handle. The message
            // names the Java class actually found.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.microsoft.windowsazure.messaging.notificationhubs.InstallationAdapter'.");
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Zeroing the field after the delete means a second Dispose skips the delete instead
            // of releasing the same global reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IInstallationAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, valid only in the current JNI frame.
            // Promoting it to a global one keeps the class usable for later calls from any thread,
            // and the local one is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate? cb_saveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_;
        #pragma warning disable 0169
        /// <summary>
        /// Builds the delegate over the static entry method on the first request and returns the
        /// same one afterwards. The static field keeps it reachable for as long as Java may call
        /// it.
        /// </summary>
        static Delegate GetSaveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_Handler ()
        {
            if (cb_saveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_ == null)
                cb_saveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SaveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_);
            return cb_saveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_;
        }

        /// <summary>
        /// Entry point from Java into a managed adapter; the references stay owned by the JNI frame.
        /// </summary>
        static void n_SaveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            // The ! assumes the receiver resolves to a managed adapter. Any of the three arguments
            // may be null and is passed on unchanged.
            global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter __this = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::WindowsAzure.Messaging.NotificationHubs.Installation? p0 = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.Installation> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListener? p1 = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListener> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListener? p2 = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListener> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.SaveInstallation (p0, p1, p2);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Per-instance cache of the saveInstallation method ID, looked up against class_ref. It
        /// stays zero until the first call.
        /// </summary>
        IntPtr id_saveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_;
        public unsafe void SaveInstallation (global::WindowsAzure.Messaging.NotificationHubs.Installation? p0, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListener? p1, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListener? p2)
        {
            if (id_saveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_ == IntPtr.Zero)
                id_saveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_ = JNIEnv.GetMethodID (class_ref, "saveInstallation", "(Lcom/microsoft/windowsazure/messaging/notificationhubs/Installation;Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$Listener;Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$ErrorListener;)V");
            // The stack buffer holds the arguments in the Java parameter order: installation,
            // listener, error listener. Each JValue carries the object's handle.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            // Calls through Handle, so the wrapped Java object's own saveInstallation runs with
            // the three arguments.
            JNIEnv.CallVoidMethod (Handle, id_saveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_, __args);
        }

        /// <summary>
        /// Names the Java interface and binds it to this invoker type. java_class_ref,
        /// JniPeerMembers and ThresholdType all read from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter", typeof (IInstallationAdapterInvoker));
    }
}
