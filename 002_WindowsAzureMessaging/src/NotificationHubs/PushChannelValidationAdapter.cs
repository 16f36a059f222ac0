/*
 * Exposes a Java installation adapter class to .NET, wrapping another IInstallationAdapter and
 * forwarding saveInstallation calls across JNI. Managed code builds it with one of two
 * constructors, optionally passing a retry count, and calls SaveInstallation, which marshals its
 * arguments to Java handles. Java calls made on a managed subclass come back through the cached
 * n_SaveInstallation callback, which converts the raw handles to managed wrappers and dispatches
 * to the virtual method. All of these paths resolve the Java class and method IDs through the
 * shared static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WindowsAzure.Messaging.NotificationHubs
{
	[global::Android.Runtime.Register ("com/microsoft/windowsazure/messaging/notificationhubs/PushChannelValidationAdapter", DoNotGenerateAcw=true)]
	public partial class PushChannelValidationAdapter : global::Java.Lang.Object, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter {
		/// <java-name>
		/// DEFAULT_MAX_RETRIES
		/// </java-name>
		[Register ("DEFAULT_MAX_RETRIES")]
		public const int DefaultMaxRetries = 20;

		#region This code is generated and managed by Mono.Android.

		/// <summary>
		/// Returns the JNI class handle of the bound Java class, taken from the shared peer-member
		/// table rather than looked up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object logic the member table that it resolves this class's JNI
		/// calls through.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026: Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Design-time presence of an old type with the same name is OK.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Design-time presence of an old type with the same name is OK.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Names the bound Java class to the base object logic, which compares it against the
		/// runtime class to tell this binding apart from managed subclasses.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026: Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Design-time presence of an old type with the same name is OK.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Design-time presence of an old type with the same name is OK.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, used with it to decide whether calls are made on
		/// the bound type itself or on a subclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026: Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Design-time presence of an old type with the same name is OK.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Design-time presence of an old type with the same name is OK.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected PushChannelValidationAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached marshalling delegate for saveInstallation, filled on first request so the JNI
		/// wrapper is built once.
		/// </summary>
		static Delegate? cb_saveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_;

		/// <summary>
		/// Named in SaveInstallation's Register attribute; the runtime asks it for the native
		/// callback when a managed subclass overrides SaveInstallation.
		/// </summary>
		static Delegate GetSaveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_Handler ()
		{
			// Lazily builds the delegate, wrapping n_SaveInstallation so managed exceptions are
			// handled at the JNI boundary rather than escaping into Java.
			if (cb_saveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_ == null)
				cb_saveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SaveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_);
			return cb_saveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_;
		}

		/// <summary>
		/// Entry point Java reaches when saveInstallation is called on a managed peer; jnienv and
		/// the handles are raw JNI values valid only for this call.
		/// </summary>
		static void n_SaveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_installation, IntPtr native_onInstallationSaved, IntPtr native_onInstallationSaveError)
		{
			// DoNotTransfer because Java still owns these references; the lookup returns the
			// existing managed peer or makes a wrapper without releasing the Java reference.
			PushChannelValidationAdapter __this = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.PushChannelValidationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument yields a null wrapper here, and the null-forgiving operators
			// below pass that null on unchanged.
			global::WindowsAzure.Messaging.NotificationHubs.Installation? installation = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.Installation> (native_installation, JniHandleOwnership.DoNotTransfer);
			global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListener? onInstallationSaved = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListener> (native_onInstallationSaved, JniHandleOwnership.DoNotTransfer);
			global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListener? onInstallationSaveError = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListener> (native_onInstallationSaveError, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch, so a managed override of SaveInstallation receives the call.
			__this.SaveInstallation (installation!, onInstallationSaved!, onInstallationSaveError!);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='PushChannelValidationAdapter']/constructor[@name='PushChannelValidationAdapter' and count(parameter)=1 and parameter[1][@type='com.microsoft.windowsazure.messaging.notificationhubs.InstallationAdapter']]"
		[Register (".ctor", "(Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter;)V", "")]
		public unsafe PushChannelValidationAdapter (global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter? decoratedAdapter) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java itself created the object and is activating this managed peer, the handle
			// is already set and no second Java instance must be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Stack-allocated JNI argument array, sized to the one Java constructor parameter
				// and released when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null adapter is sent as a null Java reference instead of throwing on the cast.
				__args [0] = new JniArgumentValue (decoratedAdapter == null ? IntPtr.Zero : ((global::Java.Lang.Object) decoratedAdapter).Handle);
				// Passing GetType() lets a managed subclass get an instance of its own Java
				// wrapper class instead of the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter;)V", GetType (), __args);
				// Takes over the local reference returned by the allocation, so this object now
				// owns and releases the Java instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor after the handle is bound, so any callback from that
				// constructor into managed overrides finds this peer.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter;)V", this, __args);
			} finally {
				// Keeps the adapter wrapper reachable until the JNI call has used its handle;
				// otherwise it could be finalized and its Java reference freed mid-call.
				global::System.GC.KeepAlive (decoratedAdapter);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='PushChannelValidationAdapter']/constructor[@name='PushChannelValidationAdapter' and count(parameter)=2 and parameter[1][@type='com.microsoft.windowsazure.messaging.notificationhubs.InstallationAdapter'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter;I)V", "")]
		public unsafe PushChannelValidationAdapter (global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter? decoratedAdapter, int maxRetries) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same activation guard as the one-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (decoratedAdapter == null ? IntPtr.Zero : ((global::Java.Lang.Object) decoratedAdapter).Handle);
				// The int travels by value as a JNI jint; this binding does no range check before
				// it reaches the Java constructor.
				__args [1] = new JniArgumentValue (maxRetries);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (decoratedAdapter);
			}
		}

		/// <summary>
		/// One table per class, keyed by the JNI class name; every constructor, method and
		/// threshold property above resolves its IDs here and caches them after first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/microsoft/windowsazure/messaging/notificationhubs/PushChannelValidationAdapter", typeof (PushChannelValidationAdapter));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='PushChannelValidationAdapter']/method[@name='saveInstallation' and count(parameter)=3 and parameter[1][@type='com.microsoft.windowsazure.messaging.notificationhubs.Installation'] and parameter[2][@type='com.microsoft.windowsazure.messaging.notificationhubs.InstallationAdapter.Listener'] and parameter[3][@type='com.microsoft.windowsazure.messaging.notificationhubs.InstallationAdapter.ErrorListener']]"
		[Register ("saveInstallation", "(Lcom/microsoft/windowsazure/messaging/notificationhubs/Installation;Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$Listener;Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$ErrorListener;)V", "GetSaveInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_Listener_Lcom_microsoft_windowsazure_messaging_notificationhubs_InstallationAdapter_ErrorListener_Handler")]
		public virtual unsafe void SaveInstallation (global::WindowsAzure.Messaging.NotificationHubs.Installation? installation, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListener? onInstallationSaved, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListener? onInstallationSaveError)
		{
			// The try/finally makes sure the KeepAlive calls run even if the Java method throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each null argument becomes a null Java reference; any null handling is left to
				// the Java side.
				__args [0] = new JniArgumentValue (installation == null ? IntPtr.Zero : ((global::Java.Lang.Object) installation).Handle);
				__args [1] = new JniArgumentValue (onInstallationSaved == null ? IntPtr.Zero : ((global::Java.Lang.Object) onInstallationSaved).Handle);
				__args [2] = new JniArgumentValue (onInstallationSaveError == null ? IntPtr.Zero : ((global::Java.Lang.Object) onInstallationSaveError).Handle);
				// For this exact type the Java method is dispatched virtually; for a managed
				// subclass the base implementation is invoked non-virtually, so an override that
				// calls base.SaveInstallation does not loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("saveInstallation.(Lcom/microsoft/windowsazure/messaging/notificationhubs/Installation;Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$Listener;Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$ErrorListener;)V", this, __args);
			} finally {
				// All three wrappers stay alive until the Java call returns, since only their raw
				// handles were placed in the argument array.
				global::System.GC.KeepAlive (installation);
				global::System.GC.KeepAlive (onInstallationSaved);
				global::System.GC.KeepAlive (onInstallationSaveError);
			}
		}

		#endregion
	}
}
