/*
 * Bridges the push-message listener interface in both directions and offers an event-style form of
 * it. The invoker wraps a Java listener so that managed code can call onPushNotificationReceived
 * on it. Its static entry method lets Java deliver a message to a managed listener. The
 * implementor is a managed listener with its own Java peer: when Java calls it, it raises Handler
 * with the stored sender and a NotificationEventArgs holding the context and message. The event
 * args only hold those two values for reading.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WindowsAzure.Messaging.NotificationHubs
{
    /// <summary>
    /// Receives each push message delivered to the app, with the app's context.
    /// </summary>
    [global::Android.Runtime.Register ("com/microsoft/windowsazure/messaging/notificationhubs/NotificationListener", "", "WindowsAzure.Messaging.NotificationHubs.INotificationListenerInvoker")]
    public interface INotificationListener : IJavaObject {
        /// <summary>
        /// Java signature: a Context, then a NotificationMessage, with no return value. The handler
        /// getter named in the third string must exist on the invoker type.
        /// </summary>
        [global::Android.Runtime.Register ("onPushNotificationReceived", "(Landroid/content/Context;Lcom/microsoft/windowsazure/messaging/notificationhubs/NotificationMessage;)V", "GetOnPushNotificationReceived_Landroid_content_Context_Lcom_microsoft_windowsazure_messaging_notificationhubs_NotificationMessage_Handler:WindowsAzure.Messaging.NotificationHubs.INotificationListenerInvoker, Azure.NotificationHubs.Droid")]
        void OnPushNotificationReceived (global::Android.Content.Context? context, global::WindowsAzure.Messaging.NotificationHubs.NotificationMessage? message);
    }

    [global::Android.Runtime.Register ("com/microsoft/windowsazure/messaging/notificationhubs/NotificationListener", DoNotGenerateAcw=true)]
    internal class INotificationListenerInvoker : global::Java.Lang.Object, global::WindowsAzure.Messaging.NotificationHubs.INotificationListener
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

        public static global::WindowsAzure.Messaging.NotificationHubs.INotificationListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.INotificationListener> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Rejects any object whose Java class doesn't implement the listener interface, before
            // the base constructor keeps the handle.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.microsoft.windowsazure.messaging.notificationhubs.NotificationListener'.");
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            // Zeroing the field after the delete keeps a repeated Dispose from releasing the
            // reference twice.
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public INotificationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The global class reference is used for the method-ID lookup in
            // OnPushNotificationReceived and released in Dispose.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate? cb_onPushNotificationReceived_Landroid_content_Context_Lcom_microsoft_windowsazure_messaging_notificationhubs_NotificationMessage_;
        #pragma warning disable 0169
        /// <summary>
        /// The cast fixes the delegate's type to the entry method's shape: env, receiver, then two
        /// object handles, with no return value. The result is cached statically and shared by
        /// every listener.
        /// </summary>
        static Delegate GetOnPushNotificationReceived_Landroid_content_Context_Lcom_microsoft_windowsazure_messaging_notificationhubs_NotificationMessage_Handler ()
        {
            if (cb_onPushNotificationReceived_Landroid_content_Context_Lcom_microsoft_windowsazure_messaging_notificationhubs_NotificationMessage_ == null)
                cb_onPushNotificationReceived_Landroid_content_Context_Lcom_microsoft_windowsazure_messaging_notificationhubs_NotificationMessage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPushNotificationReceived_Landroid_content_Context_Lcom_microsoft_windowsazure_messaging_notificationhubs_NotificationMessage_);
            return cb_onPushNotificationReceived_Landroid_content_Context_Lcom_microsoft_windowsazure_messaging_notificationhubs_NotificationMessage_;
        }

        /// <summary>
        /// Entry point from Java into a managed listener; both references stay owned by the JNI frame.
        /// </summary>
        static void n_OnPushNotificationReceived_Landroid_content_Context_Lcom_microsoft_windowsazure_messaging_notificationhubs_NotificationMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_message)
        {
            global::WindowsAzure.Messaging.NotificationHubs.INotificationListener __this = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.INotificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Context and message may each be null and reach the managed listener unchanged.
            global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
            global::WindowsAzure.Messaging.NotificationHubs.NotificationMessage? message = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.NotificationMessage> (native_message, JniHandleOwnership.DoNotTransfer);
            __this.OnPushNotificationReceived (context, message);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Set on the first call and reused for every later message sent to this wrapped object.
        /// </summary>
        IntPtr id_onPushNotificationReceived_Landroid_content_Context_Lcom_microsoft_windowsazure_messaging_notificationhubs_NotificationMessage_;
        public unsafe void OnPushNotificationReceived (global::Android.Content.Context? context, global::WindowsAzure.Messaging.NotificationHubs.NotificationMessage? message)
        {
            if (id_onPushNotificationReceived_Landroid_content_Context_Lcom_microsoft_windowsazure_messaging_notificationhubs_NotificationMessage_ == IntPtr.Zero)
                id_onPushNotificationReceived_Landroid_content_Context_Lcom_microsoft_windowsazure_messaging_notificationhubs_NotificationMessage_ = JNIEnv.GetMethodID (class_ref, "onPushNotificationReceived", "(Landroid/content/Context;Lcom/microsoft/windowsazure/messaging/notificationhubs/NotificationMessage;)V");
            // Order matters because the Java method takes the context first and the message
            // second.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (context);
            __args [1] = new JValue (message);
            // Calls the wrapped Java object's own onPushNotificationReceived through its handle.
            JNIEnv.CallVoidMethod (Handle, id_onPushNotificationReceived_Landroid_content_Context_Lcom_microsoft_windowsazure_messaging_notificationhubs_NotificationMessage_, __args);
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/microsoft/windowsazure/messaging/notificationhubs/NotificationListener", typeof (INotificationListenerInvoker));
    }

    /// <summary>
    /// Carries the app's context and the push message to InstanceEvent handlers.
    /// </summary>
    public class NotificationEventArgs : global::System.EventArgs
    {
        /// <summary>
        /// Stores both values as given, nulls included. There are no setters, so every handler sees
        /// the same pair.
        /// </summary>
        public NotificationEventArgs (global::Android.Content.Context? context, global::WindowsAzure.Messaging.NotificationHubs.NotificationMessage? message)
        {
            this.context = context;
            this.message = message;
        }
        global::Android.Content.Context? context;
        public global::Android.Content.Context? Context {
            get { return context; }
        }
        global::WindowsAzure.Messaging.NotificationHubs.NotificationMessage? message;
        public global::WindowsAzure.Messaging.NotificationHubs.NotificationMessage? Message {
            get { return message; }
        }
    }

    /// <summary>
    /// No DoNotGenerateAcw here, unlike the invokers, so this type gets a Java class under the
    /// registered name. That gives a managed listener a Java object that Java can call.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/microsoft/windowsazure/messaging/notificationhubs/NotificationListenerImplementor")]
    internal sealed class INotificationListenerImplementor : global::Java.Lang.Object, INotificationListener {
        /// <summary>
        /// Same creation path as the listener implementors of InstallationAdapter.
        /// </summary>
        public unsafe INotificationListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If Handle is already set, a Java object for this peer exists. The constructor then
            // stops, without creating a second object or storing sender.
            if (Handle != IntPtr.Zero)
                return;

            // Starts the no-argument Java constructor for this runtime type, takes over the
            // returned local reference, and then finishes construction with this peer bound to it.
            var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", (global::Java.Interop.IJavaPeerable) this, null);
            // Every event raised later passes this object as its sender.
            this.sender = sender;
        }

        object sender;

        /// <summary>
        /// A public field rather than an event. While it is null, incoming messages are dropped
        /// without any call.
        /// </summary>
        public global::System.EventHandler<global::WindowsAzure.Messaging.NotificationHubs.NotificationEventArgs>? Handler;

        public void OnPushNotificationReceived (global::Android.Content.Context? context, global::WindowsAzure.Messaging.NotificationHubs.NotificationMessage? message)
        {
            // Copying the field to a local first means that a Handler cleared between the null
            // check and the call cannot lead to a null invocation.
            var __h = Handler;
            if (__h != null)
                __h (sender, new global::WindowsAzure.Messaging.NotificationHubs.NotificationEventArgs (context, message));
        }

        internal static bool __IsEmpty (global::WindowsAzure.Messaging.NotificationHubs.INotificationListenerImplementor value)
        {
            // True when no delegate is attached, so raising the event would do nothing.
            return value.Handler == null;
        }
    }
}
