/*
 * Declares the installation-visitor interface and the invoker that carries calls to it between
 * Java and managed code. The Register attribute on the interface names the invoker type, and the
 * one on VisitInstallation names the handler getter. Through these two the runtime finds what it
 * needs when a Java object must appear as the interface, or when Java must call a managed visitor.
 * The invoker checks the Java type on construction and holds a global reference to the object's
 * class for its cached method ID. It frees that reference on Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WindowsAzure.Messaging.NotificationHubs
{
    /// <summary>
    /// Changes an installation before the hub saves it, such as setting its push channel.
    /// </summary>
    [global::Android.Runtime.Register ("com/microsoft/windowsazure/messaging/notificationhubs/InstallationVisitor", "", "WindowsAzure.Messaging.NotificationHubs.IInstallationVisitorInvoker")]
    public interface IInstallationVisitor : IJavaObject {
        /// <summary>
        /// The third string ties the Java method to
        /// GetVisitInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Handler
        /// on IInstallationVisitorInvoker in the named assembly. Renaming that method or class
        /// without changing the string breaks calls from Java into managed visitors.
        /// </summary>
        [global::Android.Runtime.Register ("visitInstallation", "(Lcom/microsoft/windowsazure/messaging/notificationhubs/Installation;)V", "GetVisitInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Handler:WindowsAzure.Messaging.NotificationHubs.IInstallationVisitorInvoker, Azure.NotificationHubs.Droid")]
        void VisitInstallation (global::WindowsAzure.Messaging.NotificationHubs.Installation? subject);
    }

    /// <summary>
    /// DoNotGenerateAcw means no Java class is emitted for this type. It only wraps Java objects
    /// that already implement the interface.
    /// </summary>
    [global::Android.Runtime.Register ("com/microsoft/windowsazure/messaging/notificationhubs/InstallationVisitor", DoNotGenerateAcw=true)]
    internal class IInstallationVisitorInvoker : global::Java.Lang.Object, global::WindowsAzure.Messaging.NotificationHubs.IInstallationVisitor
    {
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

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

        public static global::WindowsAzure.Messaging.NotificationHubs.IInstallationVisitor? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.IInstallationVisitor> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // A mismatch throws before the base constructor receives the handle, and the message
            // quotes the Java class actually found.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.microsoft.windowsazure.messaging.notificationhubs.InstallationVisitor'.");
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            // Clearing the field makes a repeated Dispose skip the delete.
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IInstallationVisitorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The class reference must outlive this JNI frame because VisitInstallation looks up
            // its method ID against it later. The local reference is released right after the
            // global one is made.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate? cb_visitInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_;
        #pragma warning disable 0169
        /// <summary>
        /// The runtime calls this through the name in the interface's Register attribute. The first
        /// call creates the delegate, and later calls return the same one.
        /// </summary>
        static Delegate GetVisitInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Handler ()
        {
            if (cb_visitInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_ == null)
                cb_visitInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_VisitInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_);
            return cb_visitInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_;
        }

        /// <summary>
        /// Entry point from Java into a managed visitor; the installation stays owned by the JNI frame.
        /// </summary>
        static void n_VisitInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_subject)
        {
            global::WindowsAzure.Messaging.NotificationHubs.IInstallationVisitor __this = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.IInstallationVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null subject stays null and reaches the managed visitor as is. The method returns
            // nothing, so any change the visitor makes has to go through the installation object.
            global::WindowsAzure.Messaging.NotificationHubs.Installation? subject = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.Installation> (native_subject, JniHandleOwnership.DoNotTransfer);
            __this.VisitInstallation (subject);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Cached per instance because the lookup runs against this object's own class.
        /// </summary>
        IntPtr id_visitInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_;
        public unsafe void VisitInstallation (global::WindowsAzure.Messaging.NotificationHubs.Installation? subject)
        {
            if (id_visitInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_ == IntPtr.Zero)
                id_visitInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_ = JNIEnv.GetMethodID (class_ref, "visitInstallation", "(Lcom/microsoft/windowsazure/messaging/notificationhubs/Installation;)V");
            // A one-element buffer on the stack, needed only for the duration of this call.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (subject);
            JNIEnv.CallVoidMethod (Handle, id_visitInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_, __args);
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/microsoft/windowsazure/messaging/notificationhubs/InstallationVisitor", typeof (IInstallationVisitorInvoker));
    }
}
