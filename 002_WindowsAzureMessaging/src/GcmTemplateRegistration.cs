/*
 * Wraps the Java template-registration class named in its Register attribute and exposes only its
 * payload node name. The getter calls Java by a name-and-signature id through _members. Java calls
 * back through n_GetSpecificPayloadNodeName, whose delegate GetGetSpecificPayloadNodeNameHandler
 * creates once. All other behaviour comes from TemplateRegistration.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WindowsAzure.Messaging {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.microsoft.windowsazure.messaging']/class[@name='GcmTemplateRegistration']"
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/microsoft/windowsazure/messaging/GcmTemplateRegistration", DoNotGenerateAcw=true)]
	public class GcmTemplateRegistration : global::WindowsAzure.Messaging.TemplateRegistration {

		/// <summary>
		/// The "new" hides the base class's class_ref, so this type reports the handle of its own
		/// Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this table makes the inherited binding code resolve methods against this Java
		/// class.
		/// </summary>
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
		/// Wraps an existing Java object; transfer says whether the wrapper owns javaReference or
		/// only borrows it.
		/// </summary>
		protected GcmTemplateRegistration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging']/class[@name='GcmTemplateRegistration']/method[@name='getSpecificPayloadNodeName' and count(parameter)=0]"
		protected override unsafe string SpecificPayloadNodeName {
			[Register ("getSpecificPayloadNodeName", "()Ljava/lang/String;", "GetGetSpecificPayloadNodeNameHandler")]
			get {
				const string __id = "getSpecificPayloadNodeName.()Ljava/lang/String;";
				// TransferLocalRef gives the returned local reference to GetString, which converts
				// it and then releases it.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// The delegate is created on the first request and cached, so every later Java call reuses
		/// the same instance.
		/// </summary>
		static Delegate? cb_getSpecificPayloadNodeName;
#pragma warning disable 0169
		static Delegate GetGetSpecificPayloadNodeNameHandler ()
		{
			if (cb_getSpecificPayloadNodeName is null)
				cb_getSpecificPayloadNodeName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSpecificPayloadNodeName);
			return cb_getSpecificPayloadNodeName;
		}

		/// <summary>
		/// Called from Java. It finds the managed peer without owning native__this, reads the
		/// virtual property so that a managed override is used, and returns a new Java string.
		/// </summary>
		static IntPtr n_GetSpecificPayloadNodeName (IntPtr jnienv, IntPtr native__this)
		{
			WindowsAzure.Messaging.GcmTemplateRegistration __this = global::Java.Lang.Object.GetObject<WindowsAzure.Messaging.GcmTemplateRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SpecificPayloadNodeName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Built once; the properties and calls above all look up their handles and methods here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/microsoft/windowsazure/messaging/GcmTemplateRegistration", typeof (GcmTemplateRegistration));
	}
}
