/*
 * Binds the abstract Java TemplateRegistration class so that calls cross JNI in both directions.
 * Managed reads of the template name and body, and the payload write and read methods, go by Java
 * name and JNI signature through one static member table to the Java object. For the other
 * direction, each member's Register attribute names a static handler method that builds a delegate
 * once and caches it in a static field. When Java calls that delegate, it finds the managed peer
 * for the incoming handle and calls the virtual member, so a managed subclass's override is what
 * runs. The invoker class at the end wraps Java objects that have no managed subclass and forwards
 * the one member still left abstract.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WindowsAzure.Messaging {

	/// <summary>
	/// A registration that carries a named template body; its platform kinds only supply the payload node name.
	/// </summary>
	[global::Android.Runtime.Register ("com/microsoft/windowsazure/messaging/TemplateRegistration", DoNotGenerateAcw=true)]
	public abstract class TemplateRegistration : global::WindowsAzure.Messaging.Registration {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/microsoft/windowsazure/messaging/TemplateRegistration", typeof (TemplateRegistration));

		/// <summary>
		/// Hides the base class's class_ref with the JNI class handle of TemplateRegistration
		/// itself; the class is looked up on the first access to JniPeerType and reused afterwards.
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
			// ThresholdClass and ThresholdType name TemplateRegistration's own Java class and
			// managed type instead of Registration's, matching the member table that the calls
			// below use.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer tells the peer how to treat the reference it
		/// is given. The class stays abstract, so a Java object without a managed subclass is
		/// wrapped by TemplateRegistrationInvoker.
		/// </summary>
		protected TemplateRegistration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Null until GetGetBodyTemplateHandler first runs; after that, every request returns the
		/// same delegate.
		/// </summary>
		static Delegate? cb_getBodyTemplate;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the BodyTemplate getter and
		/// reached only by that name, which is why the unused-member warning is switched off around
		/// these handlers.
		/// </summary>
		static Delegate GetGetBodyTemplateHandler ()
		{
			if (cb_getBodyTemplate == null)
				cb_getBodyTemplate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBodyTemplate);
			return cb_getBodyTemplate;
		}

		static IntPtr n_GetBodyTemplate (IntPtr jnienv, IntPtr native__this)
		{
			// The incoming this reference stays owned by the caller, hence DoNotTransfer. The peer
			// lookup is asserted non-null, and the virtual BodyTemplate runs a managed override if
			// one exists. NewString then hands Java a new string reference, or a zero handle for
			// null.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.TemplateRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.BodyTemplate);
		}
#pragma warning restore 0169

		/// <summary>
		/// The template body the hub fills in for each push.
		/// </summary>
		public virtual unsafe string? BodyTemplate {
			[global::Android.Runtime.Register ("getBodyTemplate", "()Ljava/lang/String;", "GetGetBodyTemplateHandler")]
			get {
				const string __id = "getBodyTemplate.()Ljava/lang/String;";
				// A virtual call, so a Java subclass that overrides getBodyTemplate supplies the
				// value; the local reference is released after conversion, and a Java null gives
				// null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTemplateName;
#pragma warning disable 0169
		static Delegate GetGetTemplateNameHandler ()
		{
			if (cb_getTemplateName == null)
				cb_getTemplateName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTemplateName);
			return cb_getTemplateName;
		}

		static IntPtr n_GetTemplateName (IntPtr jnienv, IntPtr native__this)
		{
			// Same path as n_GetBodyTemplate, except that it reads the virtual TemplateName.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.TemplateRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TemplateName);
		}
#pragma warning restore 0169

		/// <summary>
		/// The name the template was registered under; unregistering a template goes by this name.
		/// </summary>
		public virtual unsafe string? TemplateName {
			[global::Android.Runtime.Register ("getTemplateName", "()Ljava/lang/String;", "GetGetTemplateNameHandler")]
			get {
				const string __id = "getTemplateName.()Ljava/lang/String;";
				// Virtual call with the same shape as BodyTemplate; a Java null name comes back as
				// null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_appendCustomPayload_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_;
#pragma warning disable 0169
		static Delegate GetAppendCustomPayload_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_Handler ()
		{
			if (cb_appendCustomPayload_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_ == null)
				cb_appendCustomPayload_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AppendCustomPayload_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_);
			return cb_appendCustomPayload_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_;
		}

		/// <summary>
		/// Java's appendCustomPayload reaches managed code here. Both DOM handles are wrapped
		/// without taking their references, a zero handle becomes a null argument, and the virtual
		/// call lets a managed override write the payload.
		/// </summary>
		static void n_AppendCustomPayload_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_doc, IntPtr native_registrationDescription)
		{
			global::WindowsAzure.Messaging.TemplateRegistration __this = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.TemplateRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.W3c.Dom.IDocument? doc = global::Java.Lang.Object.GetObject<global::Org.W3c.Dom.IDocument> (native_doc, JniHandleOwnership.DoNotTransfer);
			global::Org.W3c.Dom.IElement? registrationDescription = global::Java.Lang.Object.GetObject<global::Org.W3c.Dom.IElement> (native_registrationDescription, JniHandleOwnership.DoNotTransfer);
			__this.AppendCustomPayload (doc, registrationDescription);
		}
#pragma warning restore 0169

		/// <summary>
		/// Writes the template name and body into the registration description.
		/// </summary>
		[global::Android.Runtime.Register ("appendCustomPayload", "(Lorg/w3c/dom/Document;Lorg/w3c/dom/Element;)V", "GetAppendCustomPayload_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_Handler")]
		protected override unsafe void AppendCustomPayload (global::Org.W3c.Dom.IDocument? doc, global::Org.W3c.Dom.IElement? registrationDescription)
		{
			const string __id = "appendCustomPayload.(Lorg/w3c/dom/Document;Lorg/w3c/dom/Element;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null document or element goes to Java as null; a non-null one must be a
				// Java.Lang.Object peer for the cast to succeed.
				__args [0] = new JniArgumentValue ((doc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) doc).Handle);
				__args [1] = new JniArgumentValue ((registrationDescription == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registrationDescription).Handle);
				// Unlike the invoker's abstract call, this is a virtual call through
				// TemplateRegistration's member table, so the most derived appendCustomPayload of
				// the Java object runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the peers alive until the call returns, since the stack-allocated
				// arguments hold only their raw handles.
				GC.KeepAlive (doc);
				GC.KeepAlive (registrationDescription);
			}
		}

		static Delegate? cb_loadCustomXmlData_Lorg_w3c_dom_Element_;
#pragma warning disable 0169
		static Delegate GetLoadCustomXmlData_Lorg_w3c_dom_Element_Handler ()
		{
			if (cb_loadCustomXmlData_Lorg_w3c_dom_Element_ == null)
				cb_loadCustomXmlData_Lorg_w3c_dom_Element_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadCustomXmlData_Lorg_w3c_dom_Element_);
			return cb_loadCustomXmlData_Lorg_w3c_dom_Element_;
		}

		static void n_LoadCustomXmlData_Lorg_w3c_dom_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payloadNode)
		{
			// Mirrors the appendCustomPayload callback for a single element: the handle is wrapped
			// without ownership, and LoadCustomXmlData runs virtually so that a managed subclass
			// can read the payload.
			global::WindowsAzure.Messaging.TemplateRegistration __this = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.TemplateRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.W3c.Dom.IElement? payloadNode = global::Java.Lang.Object.GetObject<global::Org.W3c.Dom.IElement> (native_payloadNode, JniHandleOwnership.DoNotTransfer);
			__this.LoadCustomXmlData (payloadNode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the template name and body back from a registration the hub returned.
		/// </summary>
		[global::Android.Runtime.Register ("loadCustomXmlData", "(Lorg/w3c/dom/Element;)V", "GetLoadCustomXmlData_Lorg_w3c_dom_Element_Handler")]
		protected override unsafe void LoadCustomXmlData (global::Org.W3c.Dom.IElement? payloadNode)
		{
			const string __id = "loadCustomXmlData.(Lorg/w3c/dom/Element;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((payloadNode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payloadNode).Handle);
				// Virtual call into Java's loadCustomXmlData with the element's handle, or with
				// null; the KeepAlive below holds the element's peer until the call returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (payloadNode);
			}
		}
	}

	/// <summary>
	/// Wraps a Java template registration whose platform kind has no binding of its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/microsoft/windowsazure/messaging/TemplateRegistration", DoNotGenerateAcw=true)]
	internal partial class TemplateRegistrationInvoker : TemplateRegistration {

		/// <summary>
		/// Concrete, so a Java template registration can be wrapped without a managed subclass; the
		/// handle and transfer pass straight through to TemplateRegistration.
		/// </summary>
		public TemplateRegistrationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Uses the same Java class name as TemplateRegistration's table but has the invoker as its
		/// managed type, which JniPeerMembers and ThresholdType report.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/microsoft/windowsazure/messaging/TemplateRegistration", typeof (TemplateRegistrationInvoker));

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
				// The only member still abstract, because TemplateRegistration already supplies
				// both payload methods; the abstract call reaches the Java class's
				// getSpecificPayloadNodeName, and a Java null gives null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
