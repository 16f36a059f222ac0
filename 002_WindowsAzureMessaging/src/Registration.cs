/*
 * Exposes the Java class Registration to .NET code as an abstract wrapper. Each property getter or
 * method looks up its Java member in the shared _members table by a "name.signature" key, invokes
 * it through JNI, and converts the returned local reference into a managed value. The static n_
 * callbacks run in the other direction: Java invokes them, and they route the call to the managed
 * object, so a managed subclass can supply the abstract payload members. Each callback is wrapped
 * in a delegate that is created once by its Get…Handler method, which the Register attribute on
 * the member names. The protected M properties read and write Java instance fields directly. The
 * nested RegistrationType wraps the matching Java enum.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WindowsAzure.Messaging {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.microsoft.windowsazure.messaging']/class[@name='Registration']"
	[Register ("com/microsoft/windowsazure/messaging/Registration", DoNotGenerateAcw=true)]
	public abstract class Registration : global::Java.Lang.Object {

		/// <summary>
		/// Cached callback delegate for getExpirationTime. It is static, so all instances share it,
		/// and it stays null until GetGetExpirationTimeHandler first runs.
		/// </summary>
		static Delegate? cb_getExpirationTime;
#pragma warning disable 0169
		/// <summary>
		/// This method is named as the third argument of the Register attribute on ExpirationTime.
		/// Because of the null check, every later call returns the same delegate object instead of
		/// wrapping n_GetExpirationTime again.
		/// </summary>
		static Delegate GetGetExpirationTimeHandler ()
		{
			if (cb_getExpirationTime == null)
				cb_getExpirationTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExpirationTime);
			return cb_getExpirationTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Entry point when Java calls getExpirationTime on an object with a managed peer. It finds
		/// the wrapper for native__this with DoNotTransfer, because the JNI caller still owns that
		/// reference. It reads the virtual property, so an override runs, and hands the result back
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetExpirationTime (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.Registration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ExpirationTime);
		}

		/// <summary>
		/// Virtual, so a managed subclass can override it. Java reaches the override through
		/// n_GetExpirationTime.
		/// </summary>
		public virtual unsafe global::Java.Util.Date? ExpirationTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging']/class[@name='Registration']/method[@name='getExpirationTime' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getExpirationTime", "()Ljava/util/Date;", "GetGetExpirationTimeHandler")]
			get {
				// The key is the Java method name, a dot, then its JNI signature. _members uses
				// this exact string to resolve the method, so it must match the Java declaration
				// character for character.
				const string __id = "getExpirationTime.()Ljava/util/Date;";
				// The Java call is dispatched virtually, so a Java subclass's override of
				// getExpirationTime is what runs. The argument pointer is null because the method
				// takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the new wrapper, so this
				// method does not delete it.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getNotificationHubPath, filled on first use by the handler below in
		/// the same way as cb_getExpirationTime.
		/// </summary>
		static Delegate? cb_getNotificationHubPath;
#pragma warning disable 0169
		static Delegate GetGetNotificationHubPathHandler ()
		{
			if (cb_getNotificationHubPath == null)
				cb_getNotificationHubPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNotificationHubPath);
			return cb_getNotificationHubPath;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for getNotificationHubPath. JNIEnv.NewString turns the managed
		/// result into a fresh Java string reference, which Java receives as the return value.
		/// </summary>
		static IntPtr n_GetNotificationHubPath (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.Registration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.NotificationHubPath);
		}

		/// <summary>
		/// The getter converts the returned Java string to a managed string and, through
		/// TransferLocalRef, releases the local reference in the same step.
		/// </summary>
		public virtual unsafe string? NotificationHubPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging']/class[@name='Registration']/method[@name='getNotificationHubPath' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNotificationHubPath", "()Ljava/lang/String;", "GetGetNotificationHubPathHandler")]
			get {
				const string __id = "getNotificationHubPath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getPNSHandle, filled on first use by the handler below.
		/// </summary>
		static Delegate? cb_getPNSHandle;
#pragma warning disable 0169
		static Delegate GetGetPNSHandleHandler ()
		{
			if (cb_getPNSHandle == null)
				cb_getPNSHandle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPNSHandle);
			return cb_getPNSHandle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the possibly overridden PNSHandle on the managed peer and returns it to Java as a
		/// new string reference.
		/// </summary>
		static IntPtr n_GetPNSHandle (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.Registration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PNSHandle);
		}

		public virtual unsafe string? PNSHandle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging']/class[@name='Registration']/method[@name='getPNSHandle' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPNSHandle", "()Ljava/lang/String;", "GetGetPNSHandleHandler")]
			get {
				const string __id = "getPNSHandle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getRegistrationId, filled on first use by the handler below.
		/// </summary>
		static Delegate? cb_getRegistrationId;
#pragma warning disable 0169
		static Delegate GetGetRegistrationIdHandler ()
		{
			if (cb_getRegistrationId == null)
				cb_getRegistrationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegistrationId);
			return cb_getRegistrationId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same bridge as n_GetPNSHandle, but it returns RegistrationId to the Java caller.
		/// </summary>
		static IntPtr n_GetRegistrationId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.Registration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RegistrationId);
		}

		public virtual unsafe string? RegistrationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging']/class[@name='Registration']/method[@name='getRegistrationId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRegistrationId", "()Ljava/lang/String;", "GetGetRegistrationIdHandler")]
			get {
				const string __id = "getRegistrationId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the abstract getSpecificPayloadNodeName, filled on first use by the
		/// handler below.
		/// </summary>
		static Delegate? cb_getSpecificPayloadNodeName;
#pragma warning disable 0169
		static Delegate GetGetSpecificPayloadNodeNameHandler ()
		{
			if (cb_getSpecificPayloadNodeName == null)
				cb_getSpecificPayloadNodeName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSpecificPayloadNodeName);
			return cb_getSpecificPayloadNodeName;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java reaches a managed implementation of the abstract SpecificPayloadNodeName through
		/// this callback. The property has no Java-calling body on the managed side.
		/// </summary>
		static IntPtr n_GetSpecificPayloadNodeName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.Registration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SpecificPayloadNodeName);
		}

		/// <summary>
		/// Abstract, so every concrete managed subclass must supply the name. Java obtains it only
		/// through n_GetSpecificPayloadNodeName.
		/// </summary>
		protected abstract string? SpecificPayloadNodeName { // Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging']/class[@name='Registration']/method[@name='getSpecificPayloadNodeName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSpecificPayloadNodeName", "()Ljava/lang/String;", "GetGetSpecificPayloadNodeNameHandler")] get;
		}

		/// <summary>
		/// Cached delegate for getTags, filled on first use by the handler below.
		/// </summary>
		static Delegate? cb_getTags;
#pragma warning disable 0169
		static Delegate GetGetTagsHandler ()
		{
			if (cb_getTags == null)
				cb_getTags = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTags);
			return cb_getTags;
		}
#pragma warning restore 0169

		/// <summary>
		/// JavaList&lt;string&gt;.ToLocalJniHandle converts the managed tag list into a
		/// java.util.List reference for the Java caller.
		/// </summary>
		static IntPtr n_GetTags (IntPtr jnienv, IntPtr native__this)
		{
			return JavaList<string>.ToLocalJniHandle (Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.Registration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Tags);
		}

		public virtual unsafe global::System.Collections.Generic.IList<string>? Tags {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging']/class[@name='Registration']/method[@name='getTags' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTags", "()Ljava/util/List;", "GetGetTagsHandler")]
			get {
				const string __id = "getTags.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned java.util.List is wrapped as a JavaList<string> that takes over the
				// local reference.
				return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getURI;
#pragma warning disable 0169
		static Delegate GetGetURIHandler ()
		{
			if (cb_getURI == null)
				cb_getURI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetURI);
			return cb_getURI;
		}
#pragma warning restore 0169

		static IntPtr n_GetURI (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.Registration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.URI);
		}

		/// <summary>
		/// Same pattern as NotificationHubPath: a virtual getter that calls Java's getURI and
		/// converts the string it returns.
		/// </summary>
		public virtual unsafe string? URI {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging']/class[@name='Registration']/method[@name='getURI' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getURI", "()Ljava/lang/String;", "GetGetURIHandler")]
			get {
				const string __id = "getURI.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// The M properties access Java instance fields directly, not getter methods. They have no
		/// callback path and no virtual dispatch, so a Java override of a getter does not change
		/// what these return.
		/// </summary>
		[global::Android.Runtime.Register ("mETag")]
		protected string? METag {
			get {
				const string __id = "mETag.Ljava/lang/String;";
				// GetObjectValue yields a local reference to the field's current value. GetString
				// converts it and frees that reference.
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mETag.Ljava/lang/String;";
				// Each assignment creates a new Java string. After SetValue the Java field holds
				// its own reference, so the local one is deleted in finally, even if SetValue
				// throws.
				var __dest = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// Holds the expiration time as a Java string field, separate from the Date returned by
		/// ExpirationTime. Only the string form is reachable through this property.
		/// </summary>
		[global::Android.Runtime.Register ("mExpirationTime")]
		protected string? MExpirationTime {
			get {
				const string __id = "mExpirationTime.Ljava/lang/String;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mExpirationTime.Ljava/lang/String;";
				// Same ownership rule as the METag setter: create a temporary Java string, store
				// it in the field, then always delete the local reference.
				var __dest = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// Direct access to the Java field mName, using the same get and set steps as METag.
		/// </summary>
		[global::Android.Runtime.Register ("mName")]
		protected string? MName {
			get {
				const string __id = "mName.Ljava/lang/String;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mName.Ljava/lang/String;";
				var __dest = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// Direct access to the Java field mNotificationHubPath. Writing it bypasses any logic
		/// behind getNotificationHubPath.
		/// </summary>
		[global::Android.Runtime.Register ("mNotificationHubPath")]
		protected string? MNotificationHubPath {
			get {
				const string __id = "mNotificationHubPath.Ljava/lang/String;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mNotificationHubPath.Ljava/lang/String;";
				var __dest = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// Direct access to the Java field mPNSHandle, using the same get and set steps as METag.
		/// </summary>
		[global::Android.Runtime.Register ("mPNSHandle")]
		protected string? MPNSHandle {
			get {
				const string __id = "mPNSHandle.Ljava/lang/String;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mPNSHandle.Ljava/lang/String;";
				var __dest = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// Direct access to the Java field mRegistrationId, using the same get and set steps as
		/// METag.
		/// </summary>
		[global::Android.Runtime.Register ("mRegistrationId")]
		protected string? MRegistrationId {
			get {
				const string __id = "mRegistrationId.Ljava/lang/String;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mRegistrationId.Ljava/lang/String;";
				var __dest = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// Unlike the other field properties this one is public. Its type is the nested enum
		/// wrapper, so the getter resolves the Java enum constant to its RegistrationType peer.
		/// </summary>
		[global::Android.Runtime.Register ("mRegistrationType")]
		public global::WindowsAzure.Messaging.Registration.RegistrationType? MRegistrationType {
			get {
				const string __id = "mRegistrationType.Lcom/microsoft/windowsazure/messaging/Registration$RegistrationType;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.Registration.RegistrationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mRegistrationType.Lcom/microsoft/windowsazure/messaging/Registration$RegistrationType;";
				// ToLocalJniHandle creates a new local reference to the enum peer's Java object.
				// The finally block deletes it after the field is set.
				var __dest = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// Typed as a non-generic IList. The getter wraps the Java list in a JavaList, and the
		/// setter converts any managed list into a Java list reference before storing it.
		/// </summary>
		[global::Android.Runtime.Register ("mTags")]
		protected global::System.Collections.IList? MTags {
			get {
				const string __id = "mTags.Ljava/util/List;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mTags.Ljava/util/List;";
				var __dest = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// Direct access to the Java field mUpdated, using the same get and set steps as METag.
		/// </summary>
		[global::Android.Runtime.Register ("mUpdated")]
		protected string? MUpdated {
			get {
				const string __id = "mUpdated.Ljava/lang/String;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mUpdated.Ljava/lang/String;";
				var __dest = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// Direct access to the Java field mURI, using the same get and set steps as METag.
		/// </summary>
		[global::Android.Runtime.Register ("mURI")]
		protected string? MURI {
			get {
				const string __id = "mURI.Ljava/lang/String;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mURI.Ljava/lang/String;";
				var __dest = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the abstract appendCustomPayload callback, filled on first use by
		/// the handler below.
		/// </summary>
		static Delegate? cb_appendCustomPayload_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_;
#pragma warning disable 0169
		static Delegate GetAppendCustomPayload_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_Handler ()
		{
			if (cb_appendCustomPayload_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_ == null)
				cb_appendCustomPayload_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AppendCustomPayload_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_);
			return cb_appendCustomPayload_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps this object, the Java Document and the Element without taking ownership, because
		/// the JNI caller keeps those references. The ! operators only silence nullability
		/// warnings, so a null Java argument arrives in the override as null.
		/// </summary>
		static void n_AppendCustomPayload_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_doc, IntPtr native_registrationDescription)
		{
			global::WindowsAzure.Messaging.Registration __this = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.Registration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.W3c.Dom.IDocument? doc = global::Java.Lang.Object.GetObject<global::Org.W3c.Dom.IDocument> (native_doc, JniHandleOwnership.DoNotTransfer);
			global::Org.W3c.Dom.IElement? registrationDescription = global::Java.Lang.Object.GetObject<global::Org.W3c.Dom.IElement> (native_registrationDescription, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the subclass's AppendCustomPayload, which is the only implementation
			// because the method is abstract.
			__this.AppendCustomPayload (doc!, registrationDescription!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging']/class[@name='Registration']/method[@name='appendCustomPayload' and count(parameter)=2 and parameter[1][@type='org.w3c.dom.Document'] and parameter[2][@type='org.w3c.dom.Element']]"
		[global::Android.Runtime.Register ("appendCustomPayload", "(Lorg/w3c/dom/Document;Lorg/w3c/dom/Element;)V", "GetAppendCustomPayload_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_Handler")]
		protected abstract void AppendCustomPayload (global::Org.W3c.Dom.IDocument? doc, global::Org.W3c.Dom.IElement? registrationDescription);

		/// <summary>
		/// Cached delegate for appendNodeWithValue, filled on first use by the handler below.
		/// </summary>
		static Delegate? cb_appendNodeWithValue_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAppendNodeWithValue_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_appendNodeWithValue_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_appendNodeWithValue_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_AppendNodeWithValue_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_Ljava_lang_String_Ljava_lang_String_);
			return cb_appendNodeWithValue_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_Ljava_lang_String_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Converts both Java string arguments to managed strings with DoNotTransfer, leaving the
		/// caller's references alone, then calls the virtual AppendNodeWithValue so a managed
		/// override runs.
		/// </summary>
		static void n_AppendNodeWithValue_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_doc, IntPtr native_targetElement, IntPtr native_nodeName, IntPtr native_value)
		{
			global::WindowsAzure.Messaging.Registration __this = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.Registration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.W3c.Dom.IDocument? doc = global::Java.Lang.Object.GetObject<global::Org.W3c.Dom.IDocument> (native_doc, JniHandleOwnership.DoNotTransfer);
			global::Org.W3c.Dom.IElement? targetElement = global::Java.Lang.Object.GetObject<global::Org.W3c.Dom.IElement> (native_targetElement, JniHandleOwnership.DoNotTransfer);
			string? nodeName = JNIEnv.GetString (native_nodeName, JniHandleOwnership.DoNotTransfer);
			string? value_ = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.AppendNodeWithValue (doc!, targetElement!, nodeName!, value_!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging']/class[@name='Registration']/method[@name='appendNodeWithValue' and count(parameter)=4 and parameter[1][@type='org.w3c.dom.Document'] and parameter[2][@type='org.w3c.dom.Element'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("appendNodeWithValue", "(Lorg/w3c/dom/Document;Lorg/w3c/dom/Element;Ljava/lang/String;Ljava/lang/String;)V", "GetAppendNodeWithValue_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected virtual unsafe void AppendNodeWithValue (global::Org.W3c.Dom.IDocument? doc, global::Org.W3c.Dom.IElement? targetElement, string? nodeName, string? value)
		{
			// The key embeds the full four-parameter signature. The argument array below must
			// follow the same order: document, element, name, value.
			const string __id = "appendNodeWithValue.(Lorg/w3c/dom/Document;Lorg/w3c/dom/Element;Ljava/lang/String;Ljava/lang/String;)V";
			// Both Java strings are created before the try block. They are released only in
			// finally, after the Java call has used them.
			IntPtr native_nodeName = JNIEnv.NewString (nodeName);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null wrapper is sent as IntPtr.Zero, which Java sees as null. A non-null
				// argument must derive from Java.Lang.Object, or the cast throws
				// InvalidCastException before Java is called.
				__args [0] = new JniArgumentValue ((doc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) doc).Handle);
				__args [1] = new JniArgumentValue ((targetElement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) targetElement).Handle);
				__args [2] = new JniArgumentValue (native_nodeName);
				__args [3] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_nodeName);
				JNIEnv.DeleteLocalRef (native_value);
				// KeepAlive keeps doc and targetElement reachable until the Java call returns.
				// Otherwise the collector could finalize a wrapper and release its handle while
				// Java is still using it.
				GC.KeepAlive (doc);
				GC.KeepAlive (targetElement);
			}
		}

		/// <summary>
		/// Cached delegate for appendTagsNode, filled on first use by the handler below.
		/// </summary>
		static Delegate? cb_appendTagsNode_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_;
#pragma warning disable 0169
		static Delegate GetAppendTagsNode_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_Handler ()
		{
			if (cb_appendTagsNode_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_ == null)
				cb_appendTagsNode_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AppendTagsNode_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_);
			return cb_appendTagsNode_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for appendTagsNode. It wraps the document and element without
		/// taking ownership, then calls the virtual AppendTagsNode.
		/// </summary>
		static void n_AppendTagsNode_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_doc, IntPtr native_registrationDescription)
		{
			global::WindowsAzure.Messaging.Registration __this = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.Registration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.W3c.Dom.IDocument? doc = global::Java.Lang.Object.GetObject<global::Org.W3c.Dom.IDocument> (native_doc, JniHandleOwnership.DoNotTransfer);
			global::Org.W3c.Dom.IElement? registrationDescription = global::Java.Lang.Object.GetObject<global::Org.W3c.Dom.IElement> (native_registrationDescription, JniHandleOwnership.DoNotTransfer);
			__this.AppendTagsNode (doc!, registrationDescription!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging']/class[@name='Registration']/method[@name='appendTagsNode' and count(parameter)=2 and parameter[1][@type='org.w3c.dom.Document'] and parameter[2][@type='org.w3c.dom.Element']]"
		[global::Android.Runtime.Register ("appendTagsNode", "(Lorg/w3c/dom/Document;Lorg/w3c/dom/Element;)V", "GetAppendTagsNode_Lorg_w3c_dom_Document_Lorg_w3c_dom_Element_Handler")]
		protected virtual unsafe void AppendTagsNode (global::Org.W3c.Dom.IDocument? doc, global::Org.W3c.Dom.IElement? registrationDescription)
		{
			// No strings are created here, so the finally block only keeps the two wrappers alive
			// across the Java call.
			const string __id = "appendTagsNode.(Lorg/w3c/dom/Document;Lorg/w3c/dom/Element;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((doc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) doc).Handle);
				__args [1] = new JniArgumentValue ((registrationDescription == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registrationDescription).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (doc);
				GC.KeepAlive (registrationDescription);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging']/class[@name='Registration']/method[@name='getNodeValue' and count(parameter)=2 and parameter[1][@type='org.w3c.dom.Element'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getNodeValue", "(Lorg/w3c/dom/Element;Ljava/lang/String;)Ljava/lang/String;", "")]
		protected static unsafe string? GetNodeValue (global::Org.W3c.Dom.IElement? element, string? node)
		{
			// This is a static Java method, so the Register attribute names no handler and a
			// managed subclass cannot override it. The element handle and a temporary Java string
			// are the two arguments.
			const string __id = "getNodeValue.(Lorg/w3c/dom/Element;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_node = JNIEnv.NewString (node);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((element == null) ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
				__args [1] = new JniArgumentValue (native_node);
				// The call goes through StaticMethods on the Registration class, with no instance.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_node);
				GC.KeepAlive (element);
			}
		}

		/// <summary>
		/// Cached delegate for getRegistrationType, filled on first use by the handler below.
		/// </summary>
		static Delegate? cb_getRegistrationType;
#pragma warning disable 0169
		static Delegate GetGetRegistrationTypeHandler ()
		{
			if (cb_getRegistrationType == null)
				cb_getRegistrationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegistrationType);
			return cb_getRegistrationType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the result of the possibly overridden GetRegistrationType to Java as a new local
		/// reference to the enum object.
		/// </summary>
		static IntPtr n_GetRegistrationType (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.Registration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetRegistrationType ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging']/class[@name='Registration']/method[@name='getRegistrationType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getRegistrationType", "()Lcom/microsoft/windowsazure/messaging/Registration$RegistrationType;", "GetGetRegistrationTypeHandler")]
		public virtual unsafe global::WindowsAzure.Messaging.Registration.RegistrationType GetRegistrationType ()
		{
			// Virtual Java dispatch. The ! after GetObject means a null enum from Java would still
			// reach the caller as null, despite the non-nullable return type.
			const string __id = "getRegistrationType.()Lcom/microsoft/windowsazure/messaging/Registration$RegistrationType;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.Registration.RegistrationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for the abstract loadCustomXmlData callback, filled on first use by the
		/// handler below.
		/// </summary>
		static Delegate? cb_loadCustomXmlData_Lorg_w3c_dom_Element_;
#pragma warning disable 0169
		static Delegate GetLoadCustomXmlData_Lorg_w3c_dom_Element_Handler ()
		{
			if (cb_loadCustomXmlData_Lorg_w3c_dom_Element_ == null)
				cb_loadCustomXmlData_Lorg_w3c_dom_Element_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadCustomXmlData_Lorg_w3c_dom_Element_);
			return cb_loadCustomXmlData_Lorg_w3c_dom_Element_;
		}
#pragma warning restore 0169

		/// <summary>
		/// The only bridge from Java into a managed LoadCustomXmlData. The payload element is
		/// wrapped without ownership and passed on even if it is null.
		/// </summary>
		static void n_LoadCustomXmlData_Lorg_w3c_dom_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payloadNode)
		{
			global::WindowsAzure.Messaging.Registration __this = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.Registration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.W3c.Dom.IElement? payloadNode = global::Java.Lang.Object.GetObject<global::Org.W3c.Dom.IElement> (native_payloadNode, JniHandleOwnership.DoNotTransfer);
			__this.LoadCustomXmlData (payloadNode!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging']/class[@name='Registration']/method[@name='loadCustomXmlData' and count(parameter)=1 and parameter[1][@type='org.w3c.dom.Element']]"
		[global::Android.Runtime.Register ("loadCustomXmlData", "(Lorg/w3c/dom/Element;)V", "GetLoadCustomXmlData_Lorg_w3c_dom_Element_Handler")]
		protected abstract void LoadCustomXmlData (global::Org.W3c.Dom.IElement? payloadNode);

		/// <summary>
		/// One member table per bound Java class, keyed by the "name.signature" strings above.
		/// Every getter, setter and call in this class resolves its Java member through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/microsoft/windowsazure/messaging/Registration", typeof (Registration));

		/// <summary>
		/// The new modifier hides the base class_ref. It returns the Java class handle held by
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's table makes the base Java.Lang.Object machinery resolve
			// members against Registration rather than against a base class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this reports this binding's Java class to the base
			// class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type this table was built for, typeof(Registration), not the runtime
			// type of a subclass instance.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor: it wraps an existing Java object. transfer tells the base whether
		/// the new wrapper takes over javaReference.
		/// </summary>
		protected Registration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Wraps the Java enum nested in Registration. It is sealed and has only an internal
		/// constructor, so its values come from the static properties, ValueOf or Values.
		/// </summary>
		[global::Android.Runtime.Register ("com/microsoft/windowsazure/messaging/Registration$RegistrationType", DoNotGenerateAcw=true)]
		public sealed class RegistrationType : global::Java.Lang.Enum {

			/// <summary>
			/// Each read performs a JNI static field lookup and resolves the result to a
			/// RegistrationType wrapper.
			/// </summary>
			[global::Android.Runtime.Register ("adm")]
			public static global::WindowsAzure.Messaging.Registration.RegistrationType Adm {
				get {
					const string __id = "adm.Lcom/microsoft/windowsazure/messaging/Registration$RegistrationType;";

					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.Registration.RegistrationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("baidu")]
			public static global::WindowsAzure.Messaging.Registration.RegistrationType Baidu {
				get {
					const string __id = "baidu.Lcom/microsoft/windowsazure/messaging/Registration$RegistrationType;";

					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.Registration.RegistrationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("fcm")]
			public static global::WindowsAzure.Messaging.Registration.RegistrationType Fcm {
				get {
					const string __id = "fcm.Lcom/microsoft/windowsazure/messaging/Registration$RegistrationType;";

					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.Registration.RegistrationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Marked Obsolete, so any use of Gcm produces a compiler warning.
			/// </summary>
			[global::Android.Runtime.Register ("gcm")]
			[global::System.Obsolete ("deprecated")]
			public static global::WindowsAzure.Messaging.Registration.RegistrationType Gcm {
				get {
					const string __id = "gcm.Lcom/microsoft/windowsazure/messaging/Registration$RegistrationType;";

					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.Registration.RegistrationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("unknown")]
			public static global::WindowsAzure.Messaging.Registration.RegistrationType Unknown {
				get {
					const string __id = "unknown.Lcom/microsoft/windowsazure/messaging/Registration$RegistrationType;";

					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.Registration.RegistrationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// The nested class's own table, bound to the Registration$RegistrationType Java name.
			/// Inside this class it hides the outer _members, so the static field reads above
			/// resolve against the enum class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/microsoft/windowsazure/messaging/Registration$RegistrationType", typeof (RegistrationType));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Internal, so code outside this assembly can obtain instances only from the enum's
			/// static members.
			/// </summary>
			internal RegistrationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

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
			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging']/class[@name='Registration.RegistrationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/microsoft/windowsazure/messaging/Registration$RegistrationType;", "")]
			public static unsafe global::WindowsAzure.Messaging.Registration.RegistrationType ValueOf (string? val)
			{
				// The name is passed to the Java enum's static valueOf. Under Java enum rules, a
				// name matching no constant makes the Java side throw instead of returning null.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/microsoft/windowsazure/messaging/Registration$RegistrationType;";
				IntPtr native_val = JNIEnv.NewString (val);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_val);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.Registration.RegistrationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Runs even when valueOf throws, so the temporary Java string is never leaked.
					JNIEnv.DeleteLocalRef (native_val);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging']/class[@name='Registration.RegistrationType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/microsoft/windowsazure/messaging/Registration$RegistrationType;", "")]
			public static unsafe global::WindowsAzure.Messaging.Registration.RegistrationType[] Values ()
			{
				// Calls the Java enum's static values(), which returns the constants in
				// declaration order.
				const string __id = "values.()[Lcom/microsoft/windowsazure/messaging/Registration$RegistrationType;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// JNIEnv.GetArray converts the returned Java array into a managed RegistrationType
				// array and, through TransferLocalRef, releases the array reference.
				return (global::WindowsAzure.Messaging.Registration.RegistrationType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::WindowsAzure.Messaging.Registration.RegistrationType));
			}

		}
	}
}
