/*
 * Wraps the Java installation template class as a managed type that can also be subclassed.
 * Managed code reads and writes Body through the Java getter and setter. When Java calls those on
 * an object whose managed type overrides Body, the static entry methods route the call back to the
 * managed property. Every instance reports the declared Java class as its threshold class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WindowsAzure.Messaging.NotificationHubs {
	/// <summary>
	/// A template of an installation: the body the hub fills in for each push, kept under a name in
	/// the installation's templates.
	/// </summary>
	[global::Android.Runtime.Register ("com/microsoft/windowsazure/messaging/notificationhubs/InstallationTemplate", DoNotGenerateAcw=true)]
	public partial class InstallationTemplate : global::Java.Lang.Object {
		/// <summary>
		/// new hides the inherited class_ref with this type's own Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the reference is adopted or
		/// borrowed.
		/// </summary>
		protected InstallationTemplate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/microsoft/windowsazure/messaging/notificationhubs/InstallationTemplate", typeof (InstallationTemplate));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe InstallationTemplate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set Handle means the Java object already exists. Otherwise the no-argument Java
			// constructor runs for GetType(), so a managed subclass is created as its own Java
			// class.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_getBody;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created once and cached statically, which keeps it reachable for calls
		/// from Java.
		/// </summary>
		static Delegate GetGetBodyHandler ()
		{
			if (cb_getBody == null)
				cb_getBody = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBody));
			return cb_getBody;
		}

		static IntPtr n_GetBody (IntPtr jnienv, IntPtr native__this)
		{
			InstallationTemplate __this = global::Java.Lang.Object.GetObject<InstallationTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local string reference built from Body, which may be a managed
			// override. Java's calling frame owns that reference after return.
			return JNIEnv.NewString (__this.Body);
		}
#pragma warning restore 0169

		static Delegate? cb_setBody_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBody_Ljava_lang_String_Handler ()
		{
			if (cb_setBody_Ljava_lang_String_ == null)
				cb_setBody_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetBody_Ljava_lang_String_));
			return cb_setBody_Ljava_lang_String_;
		}

		static void n_SetBody_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_body)
		{
			InstallationTemplate __this = global::Java.Lang.Object.GetObject<InstallationTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed one without taking the reference, then runs
			// the Body setter, which may be an override.
			__this.Body = JNIEnv.GetString (native_body, JniHandleOwnership.DoNotTransfer);
		}
#pragma warning restore 0169

		/// <summary>
		/// The template body, which the hub fills in for each push.
		/// </summary>
		public virtual unsafe string? Body {
			[global::Android.Runtime.Register ("getBody", "()Ljava/lang/String;", "GetGetBodyHandler")]
			get {
				const string __id = "getBody.()Ljava/lang/String;";
				// Virtual dispatch on the Java side, so an overriding getBody runs.
				// TransferLocalRef lets GetString free the returned reference after copying it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setBody", "(Ljava/lang/String;)V", "GetSetBody_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBody.(Ljava/lang/String;)V";
				// NewString yields a local reference, and the finally block deletes it even when
				// the call throws, so repeated sets don't pile up references in the frame.
				var __p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (__p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (__p0);
				}
			}
		}
	}
}
