/*
 * Wraps a Java adapter class so that managed code can create it and call its saveInstallation
 * method through JNI. Both constructors pass the managed arguments' Java handles to the matching
 * Java constructor, and the two-argument one leaves out the long interval. SaveInstallation
 * forwards its three arguments to the Java virtual method. The static connector and the n_
 * callback go the other way: when Java calls saveInstallation on a managed subclass, its handles
 * are wrapped and passed into the managed SaveInstallation override. All JNI lookups go through
 * the single static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;
using WindowsAzure.Messaging.NotificationHubs;
namespace WindowsAzure.Messaging.NotificationHubs {
	/// <summary>
	/// Binds this managed type to the named Java class. DoNotGenerateAcw stops a separate Java
	/// callable wrapper from being produced, because the Java class itself is the peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/microsoft/windowsazure/messaging/notificationhubs/DebounceInstallationAdapter", DoNotGenerateAcw=true)]
	public class DebounceInstallationAdapter : global::Java.Lang.Object, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter {
		/// <summary>
		/// One shared table for the whole type that caches the Java class reference and its method
		/// and constructor IDs, keyed by JNI signature strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/microsoft/windowsazure/messaging/notificationhubs/DebounceInstallationAdapter", typeof (DebounceInstallationAdapter));

		/// <summary>
		/// The JNI handle of the Java class, taken from the shared peer table, not from any
		/// instance.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			// The Java class and managed type given here let the runtime tell a direct instance of
			// this class from a managed subclass when choosing how to dispatch calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the passed reference.
		/// </summary>
		protected DebounceInstallationAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter;)V", "")]
		public unsafe DebounceInstallationAdapter (global::Android.Content.Context? context, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter? installationAdapter) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, for example because
			// construction began on the Java side. Returning here avoids creating a second Java
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				const string __id = "(Landroid/content/Context;Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter;)V";
				var __args = stackalloc JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, which Java receives as null. A non-null
				// adapter must be a Java.Lang.Object, or this cast throws InvalidCastException.
				__args [0] = new JniArgumentValue (((object) context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (((object) installationAdapter) == null ? IntPtr.Zero : ((global::Java.Lang.Object) installationAdapter).Handle);
				// Construction happens in two steps. StartCreateInstance yields a new Java
				// reference for the runtime type, and SetHandle binds it to this wrapper, which
				// then owns the local reference. Only then does FinishCreateInstance complete
				// construction, so the managed peer is already registered.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the JNI call returns, so their Java
				// handles are not released while Java is still using them.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (installationAdapter);
			}
		}

		/// <summary>
		/// Same steps as the two-argument constructor. The extra long argument is passed to Java
		/// unchanged, with no unit conversion.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter;J)V", "")]
		public unsafe DebounceInstallationAdapter (global::Android.Content.Context? context, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter? installationAdapter, long interval) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				const string __id = "(Landroid/content/Context;Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter;J)V";
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((object) context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (((object) installationAdapter) == null ? IntPtr.Zero : ((global::Java.Lang.Object) installationAdapter).Handle);
				__args [2] = new JniArgumentValue (interval);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (installationAdapter);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the marshalling delegate after it is first created, so later registrations reuse
		/// it.
		/// </summary>
		static Delegate? cb_saveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_;
#pragma warning restore 0169

		static Delegate GetSaveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_Handler ()
		{
			// Builds the delegate on the first request only. It wraps n_SaveInstallation so that
			// calls arriving from Java land in managed code.
			if (cb_saveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_ == null)
				cb_saveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SaveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_);
			return cb_saveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_;
		}

		/// <summary>
		/// Entry point for Java calls. Each raw handle is looked up or wrapped with DoNotTransfer,
		/// because Java still owns these references for the length of the call.
		/// </summary>
		static void n_SaveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_installation, IntPtr native_onInstallationSaved, IntPtr native_onInstallationSaveError)
		{
			DebounceInstallationAdapter __this = global::Java.Lang.Object.GetObject<DebounceInstallationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::WindowsAzure.Messaging.NotificationHubs.Installation? installation = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.Installation> (native_installation, JniHandleOwnership.DoNotTransfer)!;
			global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListener? onInstallationSaved = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListener> (native_onInstallationSaved, JniHandleOwnership.DoNotTransfer)!;
			global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListener onInstallationSaveError = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListener> (native_onInstallationSaveError, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so a managed subclass override receives the call that
			// began on the Java side.
			__this.SaveInstallation (installation, onInstallationSaved, onInstallationSaveError);
		}

		/// <summary>
		/// Gives the Java method name, its JNI signature, and the connector method the runtime
		/// calls to get the delegate for overrides.
		/// </summary>
		[Register ("saveInstallation", "(Lcom/microsoft/windowsazure/messaging/notificationhubs/Installation;Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$Listener;Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$ErrorListener;)V", "GetSaveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_Handler")]
		public virtual unsafe void SaveInstallation (global::WindowsAzure.Messaging.NotificationHubs.Installation? installation, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListener? onInstallationSaved, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListener? onInstallationSaveError)
		{
			try {
				var __args = stackalloc JniArgumentValue [3];
				// Null arguments are passed to Java as null handles. Any non-null listener must be
				// a Java.Lang.Object for this cast to succeed.
				__args [0] = new JniArgumentValue (((object) installation) == null ? IntPtr.Zero : ((global::Java.Lang.Object) installation).Handle);
				__args [1] = new JniArgumentValue (((object) onInstallationSaved) == null ? IntPtr.Zero : ((global::Java.Lang.Object) onInstallationSaved).Handle);
				__args [2] = new JniArgumentValue (((object) onInstallationSaveError) == null ? IntPtr.Zero : ((global::Java.Lang.Object) onInstallationSaveError).Handle);
				// The method is looked up by name plus signature in the shared table. For a
				// managed subclass, the call goes to the Java implementation, so calling base from
				// an override does not loop back into the managed code.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("saveInstallation.(Lcom/microsoft/windowsazure/messaging/notificationhubs/Installation;Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$Listener;Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$ErrorListener;)V", this, __args);
			} finally {
				// Keeps all three wrappers alive until the Java call has returned.
				global::System.GC.KeepAlive (installation);
				global::System.GC.KeepAlive (onInstallationSaved);
				global::System.GC.KeepAlive (onInstallationSaveError);
			}
		}

	}
}
