/*
 * Wraps a Java installation adapter built from an Android context, a hub name and a connection
 * string. SaveInstallation forwards an installation plus a success listener and an error listener
 * to the Java saveInstallation method. Before each call, managed arguments become JNI references,
 * and they are kept alive until the call returns. In the other direction, the Get...Handler method
 * lazily builds the delegate through which Java invokes n_SaveInstallation.... That callback
 * rebuilds managed wrappers for the three Java arguments and calls the virtual SaveInstallation,
 * so a managed subclass's override receives Java-side calls. Every JNI call resolves its ids
 * through the static _members table.
 */
using System;
using Android.Runtime;

namespace WindowsAzure.Messaging.NotificationHubs
{
	[global::Android.Runtime.Register("com/microsoft/windowsazure/messaging/notificationhubs/NotificationHubInstallationAdapter", DoNotGenerateAcw=true)]
	public class NotificationHubInstallationAdapter : global::Java.Lang.Object, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter
	{
		internal static new global::System.IntPtr class_ref {
			get {
				// JNI class reference for the bound Java class, read from the shared member table.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHubInstallationAdapter']/constructor[@name='NotificationHubInstallationAdapter' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe NotificationHubInstallationAdapter (global::Android.Content.Context? context, string hubName, string connectionString) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this peer is being attached to a Java object
			// created elsewhere, so building a second Java object here would be wrong.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Each NewString yields a local reference that the finally block deletes, whether or
			// not construction throws.
			global::System.IntPtr native_hubName = global::Android.Runtime.JNIEnv.NewString (hubName);
			global::System.IntPtr native_connectionString = global::Android.Runtime.JNIEnv.NewString (connectionString);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null context is passed to Java as a null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_hubName);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_connectionString);
				// Passing GetType() instead of the declared type lets a managed subclass get an
				// instance of its own Java class. The signature string must match the Java
				// constructor exactly, or the lookup fails.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				// SetHandle takes over the local reference and binds this peer before
				// FinishCreateInstance completes construction, so any callback made during the
				// Java constructor finds this object.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_hubName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_connectionString);
				// KeepAlive stops the GC from collecting context, and releasing its Java
				// reference, while its raw handle is still being passed to Java.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHubInstallationAdapter']/method[@name='saveInstallation' and count(parameter)=3 and parameter[1][@type='com.microsoft.windowsazure.messaging.notificationhubs.Installation'] and parameter[2][@type='com.microsoft.windowsazure.messaging.notificationhubs.InstallationAdapter.Listener'] and parameter[3][@type='com.microsoft.windowsazure.messaging.notificationhubs.InstallationAdapter.ErrorListener']]"
		[global::Android.Runtime.Register ("saveInstallation", "(Lcom/microsoft/windowsazure/messaging/notificationhubs/Installation;Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$Listener;Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$ErrorListener;)V", "GetSaveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_Handler")]
		public virtual unsafe void SaveInstallation (global::WindowsAzure.Messaging.NotificationHubs.Installation? installation, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListener? onInstallationSaved, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListener? onInstallationSaveError)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null installation or listener goes to Java as null. A non-null interface
				// implementation must derive from Java.Lang.Object, or the cast throws
				// InvalidCastException.
				__args [0] = new global::Java.Interop.JniArgumentValue ((installation == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) installation).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((onInstallationSaved == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) onInstallationSaved).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((onInstallationSaveError == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) onInstallationSaveError).Handle);
				// The id pairs the Java method name with its JNI signature, so any change to the
				// Java parameters must be mirrored here and in the Register attribute above.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("saveInstallation.(Lcom/microsoft/windowsazure/messaging/notificationhubs/Installation;Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$Listener;Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$ErrorListener;)V", this, __args);
			} finally {
				// Holding all three arguments alive until the call returns keeps their Java
				// references valid for the whole call.
				global::System.GC.KeepAlive (installation);
				global::System.GC.KeepAlive (onInstallationSaved);
				global::System.GC.KeepAlive (onInstallationSaveError);
			}
		}

		static Delegate? cb_saveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_;
#pragma warning disable 0169
		static Delegate GetSaveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_Handler ()
		{
			// Built once on first request and then reused. The cast fixes the native shape: env,
			// this, and three object references, returning void.
			if (cb_saveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_ == null)
				cb_saveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SaveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_);
			return cb_saveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_;
		}

		static void n_SaveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_ (nint jnienv, nint native__this, nint native_installation, nint native_onInstallationSaved, nint native_onInstallationSaveError)
		{
			// Every lookup uses DoNotTransfer because the Java caller keeps ownership of all four
			// references; GetObject only finds or creates managed wrappers for them.
			global::WindowsAzure.Messaging.NotificationHubs.NotificationHubInstallationAdapter __this = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.NotificationHubInstallationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::WindowsAzure.Messaging.NotificationHubs.Installation? installation = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.Installation> (native_installation, JniHandleOwnership.DoNotTransfer);
			global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListener? onInstallationSaved = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListener> (native_onInstallationSaved, JniHandleOwnership.DoNotTransfer);
			global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListener? onInstallationSaveError = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListener> (native_onInstallationSaveError, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operators only silence nullability warnings; a null Java argument
			// still reaches the method as null.
			__this.SaveInstallation (installation!, onInstallationSaved!, onInstallationSaveError!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static table of JNI ids for this Java class, shared by the constructor, SaveInstallation
		/// and the callback path.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/microsoft/windowsazure/messaging/notificationhubs/NotificationHubInstallationAdapter", typeof (NotificationHubInstallationAdapter));
        
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class JNI calls resolve against this table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType name the Java class and managed type this binding
			// stands for, which lets the runtime tell this exact type apart from managed
			// subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes ownership of
		/// javaReference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required due to stable token scheme")]
		protected NotificationHubInstallationAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
