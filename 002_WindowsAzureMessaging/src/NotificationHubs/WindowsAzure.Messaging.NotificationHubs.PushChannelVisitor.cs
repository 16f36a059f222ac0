/*
 * Wraps a Java visitor object created from an Android context. It exposes a readable and writable
 * push-channel string, and a VisitInstallation method that passes an Installation to the Java
 * visitInstallation method. The getter, the setter and the visit each call their Java method over
 * JNI, using ids from the shared _members table. The static Get...Handler methods and the n_
 * callbacks let Java calls to getPushChannel, setPushChannel and visitInstallation reach managed
 * overrides in a subclass. On the way in, they turn Java references into .NET strings and
 * wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WindowsAzure.Messaging.NotificationHubs
{
	[global::Android.Runtime.Register("com/microsoft/windowsazure/messaging/notificationhubs/PushChannelVisitor", DoNotGenerateAcw=true)]
	public class PushChannelVisitor : global::Java.Lang.Object, global::WindowsAzure.Messaging.NotificationHubs.IInstallationVisitor
	{
		internal static new IntPtr class_ref {
			get {
				// JNI class reference for the bound Java class, taken from the shared member
				// table.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='PushChannelVisitor']/constructor[@name='PushChannelVisitor' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PushChannelVisitor (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this peer is being attached to an existing Java
			// object, so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Using the runtime type lets a managed subclass get an instance of its own Java
				// class rather than the base one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// The peer is bound to the new reference before FinishCreateInstance completes
				// construction, so callbacks made during the Java constructor find it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context, and so its Java reference, alive until Java has finished using
				// the raw handle.
				global::System.GC.KeepAlive (context);
			}
		}

		public virtual unsafe string? PushChannel {
			[global::Android.Runtime.Register ("getPushChannel", "()Ljava/lang/String;", "GetGetPushChannelHandler")]
			get {
				const string __id = "getPushChannel.()Ljava/lang/String;";
				// TransferLocalRef lets GetString release the returned local reference once it has
				// been copied into a .NET string.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPushChannel", "(Ljava/lang/String;)V", "GetSetPushChannel_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPushChannel.(Ljava/lang/String;)V";
				// The local reference from NewString is deleted in the finally block, even if the
				// Java call throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		private static	global::System.Delegate? cb_getPushChannel;
#pragma warning disable 0169
		static global::System.Delegate GetGetPushChannelHandler ()
		{
			// The delegate is created on first request and cached, so the same instance is reused
			// afterwards.
			if (cb_getPushChannel == null)
				cb_getPushChannel = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPushChannel);
			return cb_getPushChannel;
		}

		static IntPtr n_GetPushChannel (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the Java caller; only the managed peer
			// is looked up.
			global::WindowsAzure.Messaging.NotificationHubs.PushChannelVisitor __this = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.PushChannelVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to Java, built from the managed value, which may come
			// from an override.
			return global::Android.Runtime.JNIEnv.NewString (__this.PushChannel);
		}

		private static	global::System.Delegate? cb_setPushChannel_Ljava_lang_String_;
		static global::System.Delegate GetSetPushChannel_Ljava_lang_String_Handler ()
		{
			// Cached like the getter delegate. The cast fixes the shape: env, this and one object
			// reference, returning void.
			if (cb_setPushChannel_Ljava_lang_String_ == null)
				cb_setPushChannel_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPushChannel_Ljava_lang_String_);
			return cb_setPushChannel_Ljava_lang_String_;
		}

		static void n_SetPushChannel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channel)
		{
			global::WindowsAzure.Messaging.NotificationHubs.PushChannelVisitor __this = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.PushChannelVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the argument reference belongs to the Java caller, and
			// GetString only copies its text. The null-forgiving operator does not stop a Java
			// null from coming through.
			string? channel = global::Android.Runtime.JNIEnv.GetString (native_channel, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the virtual property sends the value to a subclass's setter
			// override, if one exists.
			__this.PushChannel = channel;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='PushChannelVisitor']/method[@name='visitInstallation' and count(parameter)=1 and parameter[1][@type='com.microsoft.windowsazure.messaging.notificationhubs.Installation']]"
		[global::Android.Runtime.Register ("visitInstallation", "(Lcom/microsoft/windowsazure/messaging/notificationhubs/Installation;)V", "GetVisitInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Handler")]
		public virtual unsafe void VisitInstallation (global::WindowsAzure.Messaging.NotificationHubs.Installation? subject)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null subject is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((subject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) subject).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("visitInstallation.(Lcom/microsoft/windowsazure/messaging/notificationhubs/Installation;)V", this, __args);
			} finally {
				// Keeps subject alive until Java has finished using its raw handle.
				global::System.GC.KeepAlive (subject);
			}
		}

		static Delegate? cb_visitInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_;
#pragma warning disable 0169
		static Delegate GetVisitInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_Handler ()
		{
			// Created on first request and reused, like the other callback delegates in this
			// class.
			if (cb_visitInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_ == null)
				cb_visitInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_VisitInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_);
			return cb_visitInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_;
		}

		static void n_VisitInstallation_Lcom_microsoft_windowsazure_messaging_notificationhubs_Installation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_subject)
		{
			global::WindowsAzure.Messaging.NotificationHubs.PushChannelVisitor __this = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.PushChannelVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer: the Java caller keeps ownership of both references, and GetObject
			// only finds or creates wrappers for them.
			global::WindowsAzure.Messaging.NotificationHubs.Installation? subject = global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.Installation> (native_subject, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operator only silences warnings; a null Java subject reaches the
			// method as null.
			__this.VisitInstallation (subject!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static table of JNI ids for this Java class, shared by the constructor, the property
		/// accessors and VisitInstallation.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/microsoft/windowsazure/messaging/notificationhubs/PushChannelVisitor", typeof (PushChannelVisitor));
        
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class JNI calls resolve against this class's own table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, names the Java class and managed type this binding
			// stands for, so the runtime can tell this exact type apart from managed subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes ownership of
		/// javaReference or leaves it with the caller.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required due to stable token scheme")]
		protected PushChannelVisitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
