/*
 * Binds a Java installation-saving interface and its two callback interfaces, a success listener
 * and an error listener, to C#. For each callback, an invoker class wraps a Java object so that
 * managed calls go out through JNI, caching the object's runtime class as a global reference and
 * the method ID. A static `n_` method gives Java a way back in: it finds the managed peer and
 * calls its implementation. An implementor class is a Java object created from managed code that
 * turns each callback into an `EventHandler` call carrying an event-args object.
 * `SaveInstallation` takes an installation together with one listener of each kind.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WindowsAzure.Messaging.NotificationHubs
{
    /// <summary>
    /// The attribute maps this interface to its Java type name, and its third argument names the
    /// managed type used to wrap Java instances of that interface.
    /// </summary>
    [global::Android.Runtime.Register ("com/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter", "", "WindowsAzure.Messaging.NotificationHubs.IInstallationAdapterInvoker")]
    public interface IInstallationAdapter : IJavaObject {
        /// <summary>
        /// Wraps a Java object that implements `ErrorListener` so managed code can call it.
        /// `DoNotGenerateAcw` means no Java-side wrapper class is generated for this managed class.
        /// </summary>
        [global::Android.Runtime.Register ("com/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$ErrorListener", DoNotGenerateAcw=true)]
        internal class IErrorListenerInvoker : global::Java.Lang.Object, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListener
        {
            /// <summary>
            /// This is the class of the `ErrorListener` interface itself, resolved through
            /// `_members`. `Validate` tests handles against it, which makes it different from
            /// `class_ref`, the concrete class of one wrapped object.
            /// </summary>
            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// This global reference to the wrapped object's runtime class is created in the
            /// constructor and released in `Dispose`. Method IDs are looked up against it, and it
            /// is also reported as `ThresholdClass`.
            /// </summary>
            IntPtr class_ref;

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                // Reports the concrete Java class of the wrapped instance rather than the
                // interface class.
                get { return class_ref; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                // Reports the managed peer type recorded in `_members`, which is this invoker
                // type.
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Returns the managed object for a raw handle. `transfer` decides whether the caller's
            /// reference is taken over or left alone.
            /// </summary>
            public static global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListener> (handle, transfer);
            }

            /// <summary>
            /// This runs inside the `base(...)` argument, so a handle whose object does not
            /// implement the interface is rejected before the base class takes it. The exception
            /// message names the object's actual Java class.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.microsoft.windowsazure.messaging.notificationhubs.InstallationAdapter.ErrorListener'.");
                return handle;
            }

            /// <summary>
            /// Setting the field to zero after deleting the global reference means a second
            /// `Dispose` skips the delete instead of freeing the same reference twice.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// `GetObjectClass` returns a local reference that is only valid in the current JNI
            /// frame. The constructor therefore promotes it to a global reference and then deletes
            /// the local one.
            /// </summary>
            public IErrorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Holds the marshalling delegate, which is built lazily on first request and then
            /// shared by all instances.
            /// </summary>
            static Delegate? cb_onInstallationSaveError_Ljava_lang_Exception_;
            #pragma warning disable 0169
            /// <summary>
            /// The `Register` attribute on `IErrorListener.OnInstallationSaveError` names this
            /// method, which supplies the delegate Java uses to reach managed code. The cast fixes
            /// the delegate shape to `n_OnInstallationSaveError`'s three `IntPtr` parameters and
            /// void return.
            /// </summary>
            static Delegate GetOnInstallationSaveError_Ljava_lang_Exception_Handler ()
            {
                if (cb_onInstallationSaveError_Ljava_lang_Exception_ == null)
                    cb_onInstallationSaveError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnInstallationSaveError_Ljava_lang_Exception_);
                return cb_onInstallationSaveError_Ljava_lang_Exception_;
            }

            /// <summary>
            /// Java calls into managed code here. The receiver handle is resolved to its managed
            /// `IErrorListener`, and the exception argument is wrapped with `DoNotTransfer`, so the
            /// JNI references stay owned by the caller. A zero exception handle yields a null `p0`.
            /// </summary>
            static void n_OnInstallationSaveError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListener __this = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Java.Lang.Exception? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnInstallationSaveError (p0);
            }
            #pragma warning restore 0169

            /// <summary>
            /// The method ID is cached per instance and looked up lazily against `class_ref` on the
            /// first call.
            /// </summary>
            IntPtr id_onInstallationSaveError_Ljava_lang_Exception_;
            public unsafe void OnInstallationSaveError (global::Java.Lang.Exception? p0)
            {
                if (id_onInstallationSaveError_Ljava_lang_Exception_ == IntPtr.Zero)
                    id_onInstallationSaveError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onInstallationSaveError", "(Ljava/lang/Exception;)V");
                // The single argument goes into a one-element stack array. A null exception
                // becomes a zero handle, which Java receives as null. The cast to `Throwable`
                // reaches the handle of the Java exception object.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
                JNIEnv.CallVoidMethod (Handle, id_onInstallationSaveError_Ljava_lang_Exception_, __args);
            }

            /// <summary>
            /// These JNI member lookups are keyed by the nested Java type name, with this invoker
            /// as the managed peer type.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$ErrorListener", typeof (IErrorListenerInvoker));
        }

        /// <summary>
        /// Carries the exception passed to `OnInstallationSaveError`, which may be null, to event
        /// subscribers.
        /// </summary>
        public class ErrorEventArgs : global::System.EventArgs
        {
            public ErrorEventArgs (global::Java.Lang.Exception? p0)
            {
                this.p0 = p0;
            }
            global::Java.Lang.Exception? p0;
            public global::Java.Lang.Exception? P0 {
                get { return p0; }
            }
        }

        /// <summary>
        /// A Java object created from managed code that implements `ErrorListener`. When Java calls
        /// its callback, the call is forwarded to `Handler` with the `sender` supplied at
        /// construction.
        /// </summary>
        internal sealed class IErrorListenerImplementor : global::Java.Lang.Object, IErrorListener {
            /// <summary>
            /// The base constructor starts with no handle. If a handle is already present,
            /// construction returns at once and `sender` is not assigned. Otherwise a Java instance
            /// is created through its no-argument constructor, and this object takes over the local
            /// reference returned.
            /// </summary>
            public unsafe IErrorListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", (global::Java.Interop.IJavaPeerable) this, null);
                this.sender = sender;
            }

            object sender;

            public global::System.EventHandler<global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.ErrorEventArgs>? Handler;

            public void OnInstallationSaveError (global::Java.Lang.Exception? p0)
            {
                // Copying the delegate into a local first means that removing the last subscriber
                // between the null check and the call cannot cause a null invocation.
                var __h = Handler;
                if (__h != null)
                    __h (sender, new global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.ErrorEventArgs (p0));
            }

            /// <summary>
            /// Returns true once no handler remains attached to this implementor.
            /// </summary>
            internal static bool __IsEmpty (global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        /// <summary>
        /// Links the Java `ErrorListener` to this interface, with the invoker above used to wrap
        /// Java-side instances.
        /// </summary>
        [global::Android.Runtime.Register ("com/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$ErrorListener", "", "WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter/IErrorListenerInvoker")]
        public interface IErrorListener : IJavaObject {
            [global::Android.Runtime.Register ("onInstallationSaveError", "(Ljava/lang/Exception;)V", "GetOnInstallationSaveError_Ljava_lang_Exception_Handler:WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter/IErrorListenerInvoker, Azure.NotificationHubs.Droid")]
            void OnInstallationSaveError (global::Java.Lang.Exception? p0);
        }

        /// <summary>
        /// Wraps a Java object that implements `Listener`, following the same pattern as
        /// `IErrorListenerInvoker`, but its callback carries an `Installation` instead of an
        /// exception.
        /// </summary>
        [global::Android.Runtime.Register ("com/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$Listener", DoNotGenerateAcw=true)]
        internal class IListenerInvoker : global::Java.Lang.Object, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListener
        {
            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// This global reference to the wrapped object's runtime class is created in the
            /// constructor, deleted in `Dispose`, and used for method ID lookup.
            /// </summary>
            IntPtr class_ref;

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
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

            public static global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListener> (handle, transfer);
            }

            /// <summary>
            /// Rejects handles whose objects do not implement `Listener` before the base
            /// constructor stores them, throwing an `InvalidCastException` that names the actual
            /// class.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.microsoft.windowsazure.messaging.notificationhubs.InstallationAdapter.Listener'.");
                return handle;
            }

            /// <summary>
            /// Frees the class reference once and zeroes it, so repeated disposal does not delete
            /// it again.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Promotes the runtime class from a frame-local reference to a global one, then
            /// deletes the local reference.
            /// </summary>
            public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            static Delegate? cb_onInstallationSaved_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_;
            #pragma warning disable 0169
            /// <summary>
            /// The `Register` attribute on `IListener.OnInstallationSaved` names this method. It
            /// builds the delegate around `n_OnInstallationSaved` once and caches it in a static
            /// field.
            /// </summary>
            static Delegate GetOnInstallationSaved_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Handler ()
            {
                if (cb_onInstallationSaved_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_ == null)
                    cb_onInstallationSaved_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnInstallationSaved_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_);
                return cb_onInstallationSaved_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_;
            }

            /// <summary>
            /// Entry point from Java: finds the managed listener for the receiver and wraps the
            /// installation argument without taking its reference. A zero handle becomes a null
            /// `Installation`.
            /// </summary>
            static void n_OnInstallationSaved_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListener __this = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::WindowsAzure.Messaging.NotificationHubs.Installation? p0 = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.Installation> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnInstallationSaved (p0);
            }
            #pragma warning restore 0169

            /// <summary>
            /// This method ID is resolved against `class_ref` on the first call and reused after
            /// that.
            /// </summary>
            IntPtr id_onInstallationSaved_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_;
            public unsafe void OnInstallationSaved (global::WindowsAzure.Messaging.NotificationHubs.Installation? p0)
            {
                if (id_onInstallationSaved_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_ == IntPtr.Zero)
                    id_onInstallationSaved_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_ = JNIEnv.GetMethodID (class_ref, "onInstallationSaved", "(Lcom/microsoft/windowsazure/messaging/notificationhubs/Installation;)V");
                JValue* __args = stackalloc JValue [1];
                // Passes the installation's Java handle, or a zero handle for null, as the single
                // JNI argument.
                __args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
                JNIEnv.CallVoidMethod (Handle, id_onInstallationSaved_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_, __args);
            }

            /// <summary>
            /// These member lookups are keyed by the Java `Listener` name, with this invoker as the
            /// managed peer type.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$Listener", typeof (IListenerInvoker));
        }

        /// <summary>
        /// Inside this interface the name `EventArgs` hides `System.EventArgs`, so the base type
        /// has to be written fully qualified. The class carries the saved installation, which may
        /// be null.
        /// </summary>
        public class EventArgs : global::System.EventArgs
        {
            public EventArgs (global::WindowsAzure.Messaging.NotificationHubs.Installation? p0)
            {
                this.p0 = p0;
            }
            global::WindowsAzure.Messaging.NotificationHubs.Installation? p0;
            public global::WindowsAzure.Messaging.NotificationHubs.Installation? P0 {
                get { return p0; }
            }
        }

        /// <summary>
        /// A managed-created Java `Listener` that turns `OnInstallationSaved` callbacks into
        /// `Handler` invocations with the stored `sender`.
        /// </summary>
        internal sealed class IListenerImplementor : global::Java.Lang.Object, IListener {
            /// <summary>
            /// Skips Java instance creation when a handle is already set, and in that case `sender`
            /// stays unassigned. Otherwise it constructs the Java object through `()V` and takes
            /// over the local reference.
            /// </summary>
            public unsafe IListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", (global::Java.Interop.IJavaPeerable) this, null);
                this.sender = sender;
            }

            object sender;

            /// <summary>
            /// Subscribers receive the `sender` from construction and an `EventArgs` that wraps the
            /// installation.
            /// </summary>
            public global::System.EventHandler<global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.EventArgs>? Handler;

            public void OnInstallationSaved (global::WindowsAzure.Messaging.NotificationHubs.Installation? p0)
            {
                // The local copy keeps the null check and the call on the same delegate even if
                // `Handler` changes at the same moment.
                var __h = Handler;
                if (__h != null)
                    __h (sender, new global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.EventArgs (p0));
            }

            /// <summary>
            /// Reports whether this implementor currently has no subscribers.
            /// </summary>
            internal static bool __IsEmpty (global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        /// <summary>
        /// Links the Java `Listener` to this interface, with `IListenerInvoker` as the wrapper for
        /// Java-side instances.
        /// </summary>
        [global::Android.Runtime.Register ("com/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$Listener", "", "WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter/IListenerInvoker")]
        public interface IListener : IJavaObject {
            [global::Android.Runtime.Register ("onInstallationSaved", "(Lcom/microsoft/windowsazure/messaging/notificationhubs/Installation;)V", "GetOnInstallationSaved_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Handler:WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter/IListenerInvoker, Azure.NotificationHubs.Droid")]
            void OnInstallationSaved (global::WindowsAzure.Messaging.NotificationHubs.Installation? p0);
        }

        /// <summary>
        /// Hands an installation to the adapter together with a success listener and an error
        /// listener, all of them nullable. The `Register` attribute records the Java method name
        /// and JNI signature this call binds to.
        /// </summary>
        [global::Android.Runtime.Register ("saveInstallation", "(Lcom/microsoft/windowsazure/messaging/notificationhubs/Installation;Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$Listener;Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$ErrorListener;)V", "GetSaveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_Handler:WindowsAzure.Messaging.NotificationHubs.IInstallationAdapterInvoker, Azure.NotificationHubs.Droid")]
        void SaveInstallation (global::WindowsAzure.Messaging.NotificationHubs.Installation? p0, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListener? p1, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListener? p2);
    }
}
