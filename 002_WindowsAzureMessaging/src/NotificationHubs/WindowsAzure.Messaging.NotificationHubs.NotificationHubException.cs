/*
 * Wraps a Java exception object so .NET code can read its response body, response headers and
 * status code. Each property getter calls the matching Java getter over JNI, using a
 * "name.signature" id that is resolved through the shared _members table. The static Get...Handler
 * methods and the n_ callbacks work in the other direction: when a managed subclass overrides a
 * getter, Java calls land in the n_ method, which finds the managed peer and returns the
 * override's value as a JNI reference. The class's only constructor is the protected handle
 * constructor, which wraps an existing Java object.
 */
using System;
using Android.Runtime;

namespace WindowsAzure.Messaging.NotificationHubs
{
	[global::Android.Runtime.Register("com/microsoft/windowsazure/messaging/notificationhubs/NotificationHubException", DoNotGenerateAcw=true)]
	public class NotificationHubException : global::Java.Lang.Exception
	{
		internal static new global::System.IntPtr class_ref {
			get {
				// JNI class reference for the bound Java class, taken from the shared member
				// table.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public virtual unsafe string? ResponseBody {
			[global::Android.Runtime.Register ("getResponseBody", "()Ljava/lang/String;", "GetGetResponseBodyHandler")]
			get {
				const string __id = "getResponseBody.()Ljava/lang/String;";
				// TransferLocalRef hands the returned local reference to GetString, which releases
				// it after copying the text into a .NET string, so repeated reads do not pile up
				// local references.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? ResponseHeaders {
			[global::Android.Runtime.Register ("getResponseHeaders", "()Ljava/util/Map;", "GetGetResponseHeadersHandler")]
			get {
				const string __id = "getResponseHeaders.()Ljava/util/Map;";
				// The returned dictionary wraps the Java map and takes over the local reference
				// from the call.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static	global::System.Delegate? cb_getResponseBody;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate the first time it is asked for and caches it in
		/// cb_getResponseBody, so later requests reuse the same delegate.
		/// </summary>
		static global::System.Delegate GetGetResponseBodyHandler ()
		{
			if (cb_getResponseBody == null)
				cb_getResponseBody = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResponseBody);
			return cb_getResponseBody;
		}

		static IntPtr n_GetResponseBody (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller still owns native__this; GetObject only finds
			// or creates the managed peer for it.
			global::WindowsAzure.Messaging.NotificationHubs.NotificationHubException __this = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.NotificationHubException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString makes a new local reference, which Java receives as the method's return
			// value.
			return global::Android.Runtime.JNIEnv.NewString (__this.ResponseBody);
		}
#pragma warning restore 0169

		private static	global::System.Delegate? cb_getResponseHeaders;
#pragma warning disable 0169
		static global::System.Delegate GetGetResponseHeadersHandler ()
		{
			if (cb_getResponseHeaders == null)
				cb_getResponseHeaders = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResponseHeaders);
			return cb_getResponseHeaders;
		}

		static IntPtr n_GetResponseHeaders (IntPtr jnienv, IntPtr native__this)
		{
			global::WindowsAzure.Messaging.NotificationHubs.NotificationHubException __this = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.NotificationHubException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle converts the dictionary into a local reference that is handed back
			// to the Java caller.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.ResponseHeaders);
		}
#pragma warning restore 0169

		private static	global::System.Delegate? cb_getStatusCode;
#pragma warning disable 0169
		static global::System.Delegate GetGetStatusCodeHandler ()
		{
			if (cb_getStatusCode == null)
				cb_getStatusCode = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStatusCode);
			return cb_getStatusCode;
		}

		static int n_GetStatusCode (IntPtr jnienv, IntPtr native__this)
		{
			global::WindowsAzure.Messaging.NotificationHubs.NotificationHubException __this = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.NotificationHubException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// StatusCode is virtual, so a managed subclass's override supplies the value returned
			// to Java.
			return __this.StatusCode;
		}
#pragma warning restore 0169

		public virtual unsafe int StatusCode {
			[global::Android.Runtime.Register ("getStatusCode", "()I", "GetGetStatusCodeHandler")]
			get {
				const string __id = "getStatusCode.()I";
				// An int result needs no reference cleanup, unlike the string and map getters
				// above.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// One member table per class, keyed by the Java class name; every JNI call in this type
		/// looks up its method ids here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/microsoft/windowsazure/messaging/notificationhubs/NotificationHubException", typeof (NotificationHubException));
        
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes base-class JNI calls resolve against this
			// Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes ownership
		/// of javaReference or leaves it with the caller.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required due to stable token scheme")]
		protected NotificationHubException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
