/*
 * Lets managed code use a Java Registration object whose concrete class has no managed binding of
 * its own. A JNI handle passed to the constructor becomes the peer's Java object, and each
 * abstract member is forwarded by Java name and JNI signature through one shared member table to
 * that object's own implementation. Arguments travel as their JNI handles, and results come back
 * as local references that are converted to managed values and released.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WindowsAzure.Messaging {

	/// <summary>
	/// Wraps a Java registration whose platform kind has no binding of its own (native FCM or Baidu
	/// registrations), so the abstract members reach the Java object.
	/// </summary>
	[global::Android.Runtime.Register ("com/microsoft/windowsazure/messaging/Registration", DoNotGenerateAcw=true)]
	internal partial class RegistrationInvoker : Registration {

		public RegistrationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed on the Java Registration class but with this invoker as the managed type;
		/// JniPeerMembers and ThresholdType both report this table, so calls through the base
		/// Registration members resolve here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/microsoft/windowsazure/messaging/Registration", typeof (RegistrationInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override unsafe string? SpecificPayloadNodeName {
			[global::Android.Runtime.Register ("getSpecificPayloadNodeName", "()Ljava/lang/String;", "GetGetSpecificPayloadNodeNameHandler")]
			get {
				const string __id = "getSpecificPayloadNodeName.()Ljava/lang/String;";
				// An abstract call dispatches to whatever the Java object's class implements;
				// TransferLocalRef lets GetString convert and then release the returned local
				// reference, and a Java null comes back as null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("appendCustomPayload", "(Lorg/w3c/dom/Document;Lorg/w3c/dom/Element;)V", "GetAppendCustomPayload_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_Handler")]
		protected override unsafe void AppendCustomPayload (global::Org.W3c.Dom.IDocument? doc, global::Org.W3c.Dom.IElement? registrationDescription)
		{
			const string __id = "appendCustomPayload.(Lorg/w3c/dom/Document;Lorg/w3c/dom/Element;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument goes over as a zero handle, which Java sees as null; a non-null
				// argument must be a Java.Lang.Object peer, or the cast throws
				// InvalidCastException before any call is made.
				__args [0] = new JniArgumentValue ((doc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) doc).Handle);
				__args [1] = new JniArgumentValue ((registrationDescription == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registrationDescription).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps both peers reachable until the Java call returns, so they cannot be
				// collected while only their raw handles sit in the stack-allocated arguments.
				GC.KeepAlive (doc);
				GC.KeepAlive (registrationDescription);
			}
		}

		[global::Android.Runtime.Register ("loadCustomXmlData", "(Lorg/w3c/dom/Element;)V", "GetLoadCustomXmlData_Lorg_w3c_dom_Element_Handler")]
		protected override unsafe void LoadCustomXmlData (global::Org.W3c.Dom.IElement? payloadNode)
		{
			const string __id = "loadCustomXmlData.(Lorg/w3c/dom/Element;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same marshalling as AppendCustomPayload: a null element travels as a zero
				// handle, and the finally block keeps the peer alive for the whole call.
				__args [0] = new JniArgumentValue ((payloadNode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payloadNode).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (payloadNode);
			}
		}
	}
}
