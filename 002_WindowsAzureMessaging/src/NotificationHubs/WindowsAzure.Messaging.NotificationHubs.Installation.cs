/*
 * Wraps a Java Installation object so managed code can read and change its expiration date,
 * installation ID, push channel, user ID, templates and tags. Each public member converts its
 * arguments to JNI references and calls the Java method through the static _members table, using a
 * "name.signature" key. It then converts the result back and releases any temporary local
 * references in a finally block. Calls also run the other way: each Register attribute names a
 * Get…Handler method whose cached delegate wraps an n_ callback. When Java invokes the method on
 * an object backed by a managed subclass, that callback forwards to the virtual managed member and
 * converts its result back to JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace WindowsAzure.Messaging.NotificationHubs {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='Installation']"
	[Android.Runtime.Register ("com/microsoft/windowsazure/messaging/notificationhubs/Installation", DoNotGenerateAcw=true)]
	public partial class Installation : Java.Lang.Object {
		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved from its class path.
		/// ThresholdClass returns the same handle.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's member table, so lookups for Installation
		/// use its own class path and its own cache of method IDs.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0030:Do not use banned APIs", Justification = "We're implementing the required pattern here.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType describe the Java class and managed type these members
		/// were bound against. An instance whose runtime type differs from them is a managed
		/// subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416", Justification = "Not supported on Android")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0030:Do not use banned APIs", Justification = "We're implementing the required pattern here.")]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416", Justification = "Not supported on Android")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0030:Do not use banned APIs", Justification = "We're implementing the required pattern here.")]
		protected override global::System.Type ThresholdType {
			// This is typeof(Installation), as passed to _members, so a subclass instance's
			// GetType() never equals it.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating one. transfer says whether the
		/// wrapper takes over that reference or leaves it with the caller, which is why the n_
		/// callbacks pass DoNotTransfer.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416", Justification = "Not supported on Android")]
		protected Installation (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per type, shared by every instance and every member below. It resolves method
		/// IDs from keys such as "getUserId.()Ljava/lang/String;", so each Java method is found by
		/// name and signature rather than by name alone.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/microsoft/windowsazure/messaging/notificationhubs/Installation", typeof (Installation));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='Installation']/constructor[@name='Installation' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0030:Do not use banned APIs", Justification = "We're implementing the required pattern here.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416", Justification = "Not supported on Android")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Installation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with a zero handle. A nonzero Handle here means this object
			// was already bound to a Java instance, so a second Java object must not be created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get an instance of its own Java type
			// rather than a plain Installation; "()V" selects the no-argument Java constructor.
			global::Java.Interop.JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes the wrapper take over and release the local reference from
			// StartCreateInstance. The handle must be set before FinishCreateInstance, which runs
			// the Java constructor on it.
			SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the delegate for the getExpiration callback. It stays null until
		/// GetGetExpirationHandler first runs, and every cb_ field below follows the same pattern.
		/// </summary>
		static Delegate? cb_getExpiration;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the Expiration getter names this method. The runtime calls it
		/// when wiring native methods for a managed subclass, so that Java's getExpiration reaches
		/// n_GetExpiration. The delegate is created once and the same instance is returned
		/// afterwards.
		/// </summary>
		static Delegate GetGetExpirationHandler ()
		{
			if (cb_getExpiration == null)
				cb_getExpiration = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetExpiration));
			return cb_getExpiration;
		}

		/// <summary>
		/// Called from Java. The this reference belongs to the JNI caller, so it is wrapped with
		/// DoNotTransfer and never freed here.
		/// </summary>
		static IntPtr n_GetExpiration (nint jnienv, nint native__this)
		{
			Installation __this = global::Java.Lang.Object.GetObject<Installation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a managed override runs. It then hands Java a new
			// local reference to the Date, or a zero handle when the property is null.
			return JNIEnv.ToLocalJniHandle (__this.Expiration);
		}
#pragma warning restore 0169

		static Delegate? cb_setExpiration_Ljava_util_Date_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as GetGetExpirationHandler, but for the setExpiration callback named
		/// by the setter's Register attribute.
		/// </summary>
		static Delegate GetSetExpiration_Ljava_util_Date_Handler ()
		{
			if (cb_setExpiration_Ljava_util_Date_ == null)
				cb_setExpiration_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetExpiration_Ljava_util_Date_));
			return cb_setExpiration_Ljava_util_Date_;
		}

		static void n_SetExpiration_Ljava_util_Date_ (nint jnienv, nint native__this, nint native_expiration)
		{
			Installation __this = global::Java.Lang.Object.GetObject<Installation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Date reference also stays owned by the caller. A zero handle becomes
			// null, and that null is assigned to the property unchanged.
			global::Java.Util.Date? expiration = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_expiration, JniHandleOwnership.DoNotTransfer);
			__this.Expiration = expiration;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='Installation']/method[@name='getExpiration' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416", Justification = "Not supported on Android")]
		public virtual unsafe global::Java.Util.Date? Expiration {
			[global::Android.Runtime.Register ("getExpiration", "()Ljava/util/Date;", "GetGetExpirationHandler")]
			get {
				// The key pairs the Java method name with its JNI signature: "()Ljava/util/Date;"
				// takes no arguments and returns a java.util.Date.
				const string __id = "getExpiration.()Ljava/util/Date;";
				// The call yields a local reference to the returned Date, or a null reference when
				// Java returns null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetObject take over and free that local reference, so the
				// getter leaks nothing. A null reference gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416", Justification = "Not supported on Android")]
			[global::Android.Runtime.Register ("setExpiration", "(Ljava/util/Date;)V", "GetSetExpiration_Ljava_util_Date_Handler")]
			set {
				const string __id = "setExpiration.(Ljava/util/Date;)V";
				try {
					// A one-slot argument array on the stack, valid only during this call, which
					// is why the member is marked unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the Date's existing handle directly, or IntPtr.Zero for null. No new
					// reference is created, so the finally block has nothing to delete.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call returns. Otherwise its wrapper
					// could be collected and its Java reference released while the handle is still
					// being passed.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getInstallationId;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate that routes Java's getInstallationId to
		/// n_GetInstallationId.
		/// </summary>
		static Delegate GetGetInstallationIdHandler ()
		{
			if (cb_getInstallationId == null)
				cb_getInstallationId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetInstallationId));
			return cb_getInstallationId;
		}

		static IntPtr n_GetInstallationId (nint jnienv, nint native__this)
		{
			Installation __this = global::Java.Lang.Object.GetObject<Installation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString builds a fresh java.lang.String local reference for Java to own from the
			// managed property's value, which may come from an override.
			return JNIEnv.NewString (__this.InstallationId);
		}
#pragma warning restore 0169

		static Delegate? cb_setInstallationId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetInstallationId_Ljava_lang_String_Handler ()
		{
			if (cb_setInstallationId_Ljava_lang_String_ == null)
				cb_setInstallationId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetInstallationId_Ljava_lang_String_));
			return cb_setInstallationId_Ljava_lang_String_;
		}

		static void n_SetInstallationId_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_id)
		{
			Installation __this = global::Java.Lang.Object.GetObject<Installation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString reads the caller's string without taking over its reference, and a zero
			// handle gives null.
			string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			// The assert runs only in debug builds. In a release build a null ID from Java still
			// reaches the setter, because the ! operator checks nothing.
			global::System.Diagnostics.Debug.Assert (id is not null, "'id' should not have been null.");
			__this.InstallationId = id!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='Installation']/method[@name='getInstallationId' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416", Justification = "Not supported on Android")]
		public virtual unsafe string? InstallationId {
			[global::Android.Runtime.Register ("getInstallationId", "()Ljava/lang/String;", "GetGetInstallationIdHandler")]
			get {
				// "()Ljava/lang/String;" means no arguments and a String result.
				const string __id = "getInstallationId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned string and frees its local reference; a null Java string
				// becomes null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416", Justification = "Not supported on Android")]
			[global::Android.Runtime.Register ("setInstallationId", "(Ljava/lang/String;)V", "GetSetInstallationId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setInstallationId.(Ljava/lang/String;)V";
				// Creates a local java.lang.String that this setter owns, or a zero handle when
				// value is null.
				var __p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (__p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting in finally releases the temporary string whether the Java call
					// returns or throws. Without it, local references would build up in the
					// current JNI frame.
					JNIEnv.DeleteLocalRef (__p0);
				}
			}
		}

		static Delegate? cb_getPushChannel;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate behind Java's getPushChannel callback.
		/// </summary>
		static Delegate GetGetPushChannelHandler ()
		{
			if (cb_getPushChannel == null)
				cb_getPushChannel = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPushChannel));
			return cb_getPushChannel;
		}

		static IntPtr n_GetPushChannel (nint jnienv, nint native__this)
		{
			Installation __this = global::Java.Lang.Object.GetObject<Installation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed value into a new Java string reference, or a zero handle for
			// null.
			return JNIEnv.NewString (__this.PushChannel);
		}
#pragma warning restore 0169

		static Delegate? cb_setPushChannel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPushChannel_Ljava_lang_String_Handler ()
		{
			if (cb_setPushChannel_Ljava_lang_String_ == null)
				cb_setPushChannel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetPushChannel_Ljava_lang_String_));
			return cb_setPushChannel_Ljava_lang_String_;
		}

		static void n_SetPushChannel_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_pushChannel)
		{
			Installation __this = global::Java.Lang.Object.GetObject<Installation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same ownership and debug-only null check as the installation ID callback.
			string? pushChannel = JNIEnv.GetString (native_pushChannel, JniHandleOwnership.DoNotTransfer);
			global::System.Diagnostics.Debug.Assert (pushChannel is not null, "'pushChannel' should not have been null.");
			__this.PushChannel = pushChannel!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='Installation']/method[@name='getPushChannel' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416", Justification = "Not supported on Android")]
		public virtual unsafe string? PushChannel {
			[global::Android.Runtime.Register ("getPushChannel", "()Ljava/lang/String;", "GetGetPushChannelHandler")]
			get {
				// Same signature shape as getInstallationId: no arguments, String result.
				const string __id = "getPushChannel.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416", Justification = "Not supported on Android")]
			[global::Android.Runtime.Register ("setPushChannel", "(Ljava/lang/String;)V", "GetSetPushChannel_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPushChannel.(Ljava/lang/String;)V";
				// The temporary string created here is deleted in the finally block below, even if
				// the Java setter throws.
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

		static Delegate? cb_getTags;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate that lets Java's getTags reach a managed override of Tags.
		/// </summary>
		static Delegate GetGetTagsHandler ()
		{
			if (cb_getTags == null)
				cb_getTags = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTags));
			return cb_getTags;
		}

		static IntPtr n_GetTags (nint jnienv, nint native__this)
		{
			Installation __this = global::Java.Lang.Object.GetObject<Installation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the managed Tags value, or a zero handle when it
			// is null.
			return JNIEnv.ToLocalJniHandle (__this.Tags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='Installation']/method[@name='getTags' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416", Justification = "Not supported on Android")]
		public virtual unsafe global::Java.Lang.IIterable? Tags {
			// Tags has only a getter. The collection changes through AddTag, AddTags, RemoveTag,
			// RemoveTags and ClearTags.
			[global::Android.Runtime.Register ("getTags", "()Ljava/lang/Iterable;", "GetGetTagsHandler")]
			get {
				// "()Ljava/lang/Iterable;" means no arguments and a java.lang.Iterable result.
				const string __id = "getTags.()Ljava/lang/Iterable;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local result reference is taken over and freed by GetObject, which returns
				// it as IIterable, or null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTemplates;
#pragma warning disable 0169
		static Delegate GetGetTemplatesHandler ()
		{
			// Caches the delegate behind Java's getTemplates callback.
			if (cb_getTemplates == null)
				cb_getTemplates = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTemplates));
			return cb_getTemplates;
		}

		static IntPtr n_GetTemplates (nint jnienv, nint native__this)
		{
			Installation __this = global::Java.Lang.Object.GetObject<Installation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed dictionary, possibly from an override, into a local Java Map
			// reference for Java to own; null becomes a zero handle.
			return global::Android.Runtime.JavaDictionary<string, global::WindowsAzure.Messaging.NotificationHubs.InstallationTemplate>.ToLocalJniHandle (__this.Templates);
		}
#pragma warning restore 0169

		static Delegate? cb_setTemplates_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetTemplates_Ljava_util_Map_Handler ()
		{
			if (cb_setTemplates_Ljava_util_Map_ == null)
				cb_setTemplates_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetTemplates_Ljava_util_Map_));
			return cb_setTemplates_Ljava_util_Map_;
		}

		static void n_SetTemplates_Ljava_util_Map_ (nint jnienv, nint native__this, nint native_templates)
		{
			Installation __this = global::Java.Lang.Object.GetObject<Installation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's Java Map as an IDictionary without taking over its reference. A
			// null map yields null, which the ! passes to the setter unchecked.
			global::System.Collections.Generic.IDictionary<string, global::WindowsAzure.Messaging.NotificationHubs.InstallationTemplate>? templates = global::Android.Runtime.JavaDictionary<string, global::WindowsAzure.Messaging.NotificationHubs.InstallationTemplate>.FromJniHandle (native_templates, JniHandleOwnership.DoNotTransfer);
			__this.Templates = templates!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='Installation']/method[@name='getTemplates' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416", Justification = "Not supported on Android")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::WindowsAzure.Messaging.NotificationHubs.InstallationTemplate>? Templates {
			[global::Android.Runtime.Register ("getTemplates", "()Ljava/util/Map;", "GetGetTemplatesHandler")]
			get {
				// "()Ljava/util/Map;" means no arguments and a java.util.Map result.
				const string __id = "getTemplates.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The TransferLocalRef ownership mode passes the result reference to
				// FromJniHandle, which consumes it.
				return global::Android.Runtime.JavaDictionary<string, global::WindowsAzure.Messaging.NotificationHubs.InstallationTemplate>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416", Justification = "Not supported on Android")]
			[global::Android.Runtime.Register ("setTemplates", "(Ljava/util/Map;)V", "GetSetTemplates_Ljava_util_Map_Handler")]
			set {
				const string __id = "setTemplates.(Ljava/util/Map;)V";
				// Produces a local Map reference that this setter owns, hence the DeleteLocalRef
				// in finally.
				var __p0 = global::Android.Runtime.JavaDictionary<string, global::WindowsAzure.Messaging.NotificationHubs.InstallationTemplate>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (__p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (__p0);
					// Keeps the managed dictionary reachable until the Java call and the cleanup
					// are done.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getUserId;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate that routes Java's getUserId to n_GetUserId.
		/// </summary>
		static Delegate GetGetUserIdHandler ()
		{
			if (cb_getUserId == null)
				cb_getUserId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetUserId));
			return cb_getUserId;
		}

		static IntPtr n_GetUserId (nint jnienv, nint native__this)
		{
			Installation __this = global::Java.Lang.Object.GetObject<Installation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string built from the managed UserId, or a zero handle for null.
			return JNIEnv.NewString (__this.UserId);
		}
#pragma warning restore 0169

		static Delegate? cb_setUserId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUserId_Ljava_lang_String_Handler ()
		{
			if (cb_setUserId_Ljava_lang_String_ == null)
				cb_setUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetUserId_Ljava_lang_String_));
			return cb_setUserId_Ljava_lang_String_;
		}

		static void n_SetUserId_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_id)
		{
			Installation __this = global::Java.Lang.Object.GetObject<Installation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string is read without taking ownership, and the following assert is checked
			// only in debug builds.
			string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			global::System.Diagnostics.Debug.Assert (id is not null, "'id' should not have been null.");
			__this.UserId = id!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='Installation']/method[@name='getUserId' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416", Justification = "Not supported on Android")]
		public virtual unsafe string? UserId {
			[global::Android.Runtime.Register ("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler")]
			get {
				// "()Ljava/lang/String;" here too: no arguments, String result.
				const string __id = "getUserId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416", Justification = "Not supported on Android")]
			[global::Android.Runtime.Register ("setUserId", "(Ljava/lang/String;)V", "GetSetUserId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setUserId.(Ljava/lang/String;)V";
				// The temporary Java string for the new user ID is created here and deleted after
				// the call.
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

		static Delegate? cb_addTag_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddTag_Ljava_lang_String_Handler ()
		{
			// Caches the delegate for Java's addTag callback.
			if (cb_addTag_Ljava_lang_String_ == null)
				cb_addTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_AddTag_Ljava_lang_String_));
			return cb_addTag_Ljava_lang_String_;
		}

		static bool n_AddTag_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_tag)
		{
			Installation __this = global::Java.Lang.Object.GetObject<Installation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			global::System.Diagnostics.Debug.Assert (tag is not null, "'tag' should not have been null.");
			// Calls the virtual AddTag so a managed override decides the boolean handed back to
			// Java.
			bool __ret = __this.AddTag (tag!);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='Installation']/method[@name='addTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416", Justification = "Not supported on Android")]
		[global::Android.Runtime.Register ("addTag", "(Ljava/lang/String;)Z", "GetAddTag_Ljava_lang_String_Handler")]
		public virtual unsafe bool AddTag (string tag)
		{
			// "(Ljava/lang/String;)Z" means one String argument and a boolean (Z) result.
			const string __id = "addTag.(Ljava/lang/String;)Z";
			var __p0 = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				// The boolean is captured before the finally block runs, so the string is deleted
				// after the call and the value is still returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
			}
		}

		static Delegate? cb_addTags_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetAddTags_Ljava_util_Collection_Handler ()
		{
			// Caches the delegate for Java's addTags callback.
			if (cb_addTags_Ljava_util_Collection_ == null)
				cb_addTags_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_AddTags_Ljava_util_Collection_));
			return cb_addTags_Ljava_util_Collection_;
		}

		static bool n_AddTags_Ljava_util_Collection_ (nint jnienv, nint native__this, nint native_tags)
		{
			Installation __this = global::Java.Lang.Object.GetObject<Installation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's Java collection as ICollection<string> without taking its
			// reference. A null collection becomes null and is passed on by the ! unchecked.
			global::System.Collections.Generic.ICollection<string>? tags = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_tags, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddTags (tags!);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='Installation']/method[@name='addTags' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416", Justification = "Not supported on Android")]
		[global::Android.Runtime.Register ("addTags", "(Ljava/util/Collection;)Z", "GetAddTags_Ljava_util_Collection_Handler")]
		public virtual unsafe bool AddTags (System.Collections.Generic.ICollection<string>? tags)
		{
			// "(Ljava/util/Collection;)Z" means one Collection argument and a boolean result.
			const string __id = "addTags.(Ljava/util/Collection;)Z";
			// Converts tags to a local Java collection reference owned by this method; null tags
			// give a zero handle.
			var __p0 = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (tags);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
				// Keeps tags reachable until the Java call and the reference cleanup have
				// finished.
				global::System.GC.KeepAlive (tags);
			}
		}

		static Delegate? cb_clearTags;
#pragma warning disable 0169
		static Delegate GetClearTagsHandler ()
		{
			// Caches the delegate for Java's clearTags callback.
			if (cb_clearTags == null)
				cb_clearTags = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_ClearTags));
			return cb_clearTags;
		}

		static void n_ClearTags (nint jnienv, nint native__this)
		{
			Installation __this = global::Java.Lang.Object.GetObject<Installation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual ClearTags. There is no result to convert, so nothing is
			// returned to Java.
			__this.ClearTags ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='Installation']/method[@name='clearTags' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416", Justification = "Not supported on Android")]
		[global::Android.Runtime.Register ("clearTags", "()V", "GetClearTagsHandler")]
		public virtual unsafe void ClearTags ()
		{
			// "()V" means no arguments and no result.
			const string __id = "clearTags.()V";
			try {
				// There are no arguments, so null is passed and the finally block has nothing to
				// release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_removeTag_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveTag_Ljava_lang_String_Handler ()
		{
			// Caches the delegate for Java's removeTag callback.
			if (cb_removeTag_Ljava_lang_String_ == null)
				cb_removeTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_RemoveTag_Ljava_lang_String_));
			return cb_removeTag_Ljava_lang_String_;
		}

		static bool n_RemoveTag_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_tag)
		{
			Installation __this = global::Java.Lang.Object.GetObject<Installation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			global::System.Diagnostics.Debug.Assert (tag is not null, "'tag' should not have been null.");
			// A managed override of RemoveTag supplies the boolean returned to Java.
			bool __ret = __this.RemoveTag (tag!);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='Installation']/method[@name='removeTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416", Justification = "Not supported on Android")]
		[global::Android.Runtime.Register ("removeTag", "(Ljava/lang/String;)Z", "GetRemoveTag_Ljava_lang_String_Handler")]
		public virtual unsafe bool RemoveTag (string tag)
		{
			// Same "(Ljava/lang/String;)Z" shape as addTag: one String in, one boolean out.
			const string __id = "removeTag.(Ljava/lang/String;)Z";
			var __p0 = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				// Java's boolean is returned as is, and the temporary string is deleted afterwards
				// in finally.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
			}
		}

		static Delegate? cb_removeTags_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetRemoveTags_Ljava_util_Collection_Handler ()
		{
			// Caches the delegate for Java's removeTags callback.
			if (cb_removeTags_Ljava_util_Collection_ == null)
				cb_removeTags_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_RemoveTags_Ljava_util_Collection_));
			return cb_removeTags_Ljava_util_Collection_;
		}

		static bool n_RemoveTags_Ljava_util_Collection_ (nint jnienv, nint native__this, nint native_tags)
		{
			Installation __this = global::Java.Lang.Object.GetObject<Installation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The collection is wrapped without ownership, as in the addTags callback.
			global::System.Collections.Generic.ICollection<string>? tags = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_tags, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveTags (tags!);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='Installation']/method[@name='removeTags' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Interoperability", "CA1416", Justification = "Not supported on Android")]
		[global::Android.Runtime.Register ("removeTags", "(Ljava/util/Collection;)Z", "GetRemoveTags_Ljava_util_Collection_Handler")]
		public virtual unsafe bool RemoveTags (System.Collections.Generic.ICollection<string>? tags)
		{
			const string __id = "removeTags.(Ljava/util/Collection;)Z";
			// Owned local reference, deleted in finally below; null tags give a zero handle.
			var __p0 = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (tags);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
				// Keeps tags alive until the converted Java collection has been used and deleted.
				global::System.GC.KeepAlive (tags);
			}
		}

	}
}
