/*
 * Wraps the Java class named in the Register attribute so that managed code can read its payload
 * node name and call its two XML payload hooks, and so that Java can call back into managed
 * overrides of them. Calls from managed code to Java look up the Java method by a "name.signature"
 * id through the shared static _members table. Calls from Java into managed code arrive at the
 * static n_ methods. Each n_ method's delegate is created once by the Get...Handler method named
 * in its Register attribute. Every property and call below reads _members, which is built once for
 * the type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WindowsAzure.Messaging {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.microsoft.windowsazure.messaging']/class[@name='GcmNativeRegistration']"
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/microsoft/windowsazure/messaging/GcmNativeRegistration", DoNotGenerateAcw=true)]
	public class GcmNativeRegistration : global::WindowsAzure.Messaging.Registration {

		/// <summary>
		/// The "new" hides the base class's member, so code in this type gets the JNI class handle
		/// of this Java class rather than that of the base Registration class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own member table makes the inherited binding code resolve methods
		/// against this Java class instead of the base one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and which managed type
		/// this binding level stands for.
		/// </summary>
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
		/// Used to wrap a Java object that already exists; transfer states whether this wrapper
		/// takes ownership of javaReference or only borrows it.
		/// </summary>
		protected GcmNativeRegistration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging']/class[@name='GcmNativeRegistration']/method[@name='getSpecificPayloadNodeName' and count(parameter)=0]"
		protected override unsafe string SpecificPayloadNodeName {
			[Register ("getSpecificPayloadNodeName", "()Ljava/lang/String;", "GetGetSpecificPayloadNodeNameHandler")]
			get {
				// The id joins the Java method name with its JNI signature, and it must match the
				// Java method exactly for the lookup to find it.
				const string __id = "getSpecificPayloadNodeName.()Ljava/lang/String;";
				// TransferLocalRef hands the returned local reference to GetString, which converts
				// it to a managed string and then releases it.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Cached so that the delegate is created once and stays referenced for as long as Java may
		/// call through it.
		/// </summary>
		static Delegate? cb_getSpecificPayloadNodeName;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the getter names this method, and the runtime calls it to get
		/// the callback that it binds to the Java method.
		/// </summary>
		static Delegate GetGetSpecificPayloadNodeNameHandler ()
		{
			if (cb_getSpecificPayloadNodeName is null)
				cb_getSpecificPayloadNodeName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSpecificPayloadNodeName);
			return cb_getSpecificPayloadNodeName;
		}

		/// <summary>
		/// Runs when Java calls getSpecificPayloadNodeName on an object that has a managed peer. It
		/// finds the peer without taking ownership of native__this, reads the virtual property so
		/// that any managed override is reached, and returns a new Java string.
		/// </summary>
		static IntPtr n_GetSpecificPayloadNodeName (IntPtr jnienv, IntPtr native__this)
		{
			WindowsAzure.Messaging.GcmNativeRegistration __this = global::Java.Lang.Object.GetObject<WindowsAzure.Messaging.GcmNativeRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SpecificPayloadNodeName);
		}
#pragma warning restore 0169

// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging']/class[@name='GcmNativeRegistration']/method[@name='appendCustomPayload' and count(parameter)=2 and parameter[1][@type='org.w3c.dom.Document'] and parameter[2][@type='org.w3c.dom.Element']]"
		[Register ("appendCustomPayload", "(Lorg/w3c/dom/Document;Lorg/w3c/dom/Element;)V", "GetAppendCustomPayload_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_Handler")]
		protected override unsafe void AppendCustomPayload (global::Org.W3c.Dom.IDocument doc, global::Org.W3c.Dom.IElement registrationDescription)
		{
			try {
				// Two argument slots on the stack, in the same order as the Java signature: doc
				// first, then registrationDescription.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument is passed to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((doc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) doc).Handle);
				__args [1] = new JniArgumentValue ((registrationDescription == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registrationDescription).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("appendCustomPayload.(Lorg/w3c/dom/Document;Lorg/w3c/dom/Element;)V", this, __args);
			} finally {
				// Keeps both wrappers reachable until the Java call returns, so their finalizers
				// cannot release the handles in __args while Java is still using them.
				global::System.GC.KeepAlive (doc);
				global::System.GC.KeepAlive (registrationDescription);
			}
		}
		static Delegate? cb_appendCustomPayload_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_;
#pragma warning disable 0169
		static Delegate GetAppendCustomPayload_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_Handler ()
		{
			if (cb_appendCustomPayload_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_ is null)
				cb_appendCustomPayload_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AppendCustomPayload_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_);
			return cb_appendCustomPayload_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_;
		}

		/// <summary>
		/// Java-side entry for appendCustomPayload. It wraps the raw handles as managed objects,
		/// borrowing rather than owning them, then calls the virtual method so that a managed
		/// override receives the call.
		/// </summary>
		static void n_AppendCustomPayload_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_doc, IntPtr native_registrationDescription)
		{
			WindowsAzure.Messaging.GcmNativeRegistration __this = global::Java.Lang.Object.GetObject<WindowsAzure.Messaging.GcmNativeRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.W3c.Dom.IDocument? doc = global::Java.Lang.Object.GetObject<global::Org.W3c.Dom.IDocument> (native_doc, JniHandleOwnership.DoNotTransfer)!;
			global::Org.W3c.Dom.IElement? registrationDescription = global::Java.Lang.Object.GetObject<global::Org.W3c.Dom.IElement> (native_registrationDescription, JniHandleOwnership.DoNotTransfer)!;
			__this.AppendCustomPayload (doc, registrationDescription);
		}
#pragma warning restore 0169

// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging']/class[@name='GcmNativeRegistration']/method[@name='loadCustomXmlData' and count(parameter)=1 and parameter[1][@type='org.w3c.dom.Element']]"
		[Register ("loadCustomXmlData", "(Lorg/w3c/dom/Element;)V", "GetLoadCustomXmlData_Lorg_w3c_dom_Element_Handler")]
		protected override unsafe void LoadCustomXmlData (global::Org.W3c.Dom.IElement payloadNode)
		{
			try {
				// One slot for payloadNode; a null node goes to Java as IntPtr.Zero.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((payloadNode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payloadNode).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("loadCustomXmlData.(Lorg/w3c/dom/Element;)V", this, __args);
			} finally {
				// Keeps payloadNode alive until the Java call has finished with its handle.
				global::System.GC.KeepAlive (payloadNode);
			}
		}
		static Delegate? cb_loadCustomXmlData_Lorg_w3c_dom_Element_;
#pragma warning disable 0169
		static Delegate GetLoadCustomXmlData_Lorg_w3c_dom_Element_Handler ()
		{
			if (cb_loadCustomXmlData_Lorg_w3c_dom_Element_ is null)
				cb_loadCustomXmlData_Lorg_w3c_dom_Element_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadCustomXmlData_Lorg_w3c_dom_Element_);
			return cb_loadCustomXmlData_Lorg_w3c_dom_Element_;
		}

		/// <summary>
		/// Java-side entry for loadCustomXmlData. It borrows the peer and node handles in the same
		/// way as n_AppendCustomPayload_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_ and then
		/// dispatches to the virtual method.
		/// </summary>
		static void n_LoadCustomXmlData_Lorg_w3c_dom_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payloadNode)
		{
			WindowsAzure.Messaging.GcmNativeRegistration __this = global::Java.Lang.Object.GetObject<WindowsAzure.Messaging.GcmNativeRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.W3c.Dom.IElement? payloadNode = global::Java.Lang.Object.GetObject<global::Org.W3c.Dom.IElement> (native_payloadNode, JniHandleOwnership.DoNotTransfer)!;
			__this.LoadCustomXmlData (payloadNode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Links this type to its Java class by JNI name, and every handle and method lookup above
		/// goes through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/microsoft/windowsazure/messaging/GcmNativeRegistration", typeof (GcmNativeRegistration));
	}
}
