/*
 * Exposes a Java notification hub class to C# by forwarding its API through JNI. Static members
 * call the Java class's static methods and need no hub object. The Instance-prefixed members make
 * virtual calls on the Java object this wrapper is bound to, such as the one the Instance property
 * returns. Each call packs its arguments into a stack-allocated JniArgumentValue array, finds the
 * Java method through the shared _members table by a "name.signature" key, and releases temporary
 * JNI local references in a finally block. The events turn Java listener callbacks into .NET
 * handlers: an implementor is created on the first subscription and registered through the
 * matching Set...Listener method.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace WindowsAzure.Messaging.NotificationHubs {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']"
	[global::Android.Runtime.Register ("com/microsoft/windowsazure/messaging/notificationhubs/NotificationHub", DoNotGenerateAcw=true)]
	public sealed class NotificationHub : global::Java.Lang.Object {
		/// <summary>
		/// Holds the implementor for the InstallationSaveFailure event only weakly, so this wrapper
		/// does not by itself keep that listener alive. EventHelper reads and replaces the field
		/// through its ref parameter when handlers are added or removed.
		/// </summary>
		WeakReference weak_implementor_SetInstallationSaveFailureListener;
		/// <summary>
		/// Same role for InstanceInstallationSaveFailure. It is separate from the field above, so
		/// the two save-failure events each get their own implementor, even though both use the
		/// same factory.
		/// </summary>
		WeakReference weak_implementor_SetInstanceInstallationSaveFailureListener;
		/// <summary>
		/// Weak slot for the InstallationSaved event's listener implementor.
		/// </summary>
		WeakReference weak_implementor_SetInstallationSavedListener;
		/// <summary>
		/// Weak slot for the InstanceInstallationSaved implementor, kept apart from the field above
		/// for the same reason as the save-failure pair.
		/// </summary>
		WeakReference weak_implementor_SetInstanceInstallationSavedListener;
		/// <summary>
		/// Weak slot for the InstanceEvent implementor. No event in this class subscribes through
		/// SetListener, so that setter has no matching field.
		/// </summary>
		WeakReference weak_implementor_SetInstanceListener;

		/// <summary>
		/// Reads and writes a flag through the Java class's static isEnabled and setEnabled
		/// methods. The value is not tied to any wrapper instance.
		/// </summary>
		public static unsafe bool Enabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "")]
			get { return _members.StaticMethods.InvokeBooleanMethod ("isEnabled.()Z", null); }
			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='setEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnabled", "(Z)V", "")]
			set {
				// One argument slot on the stack. The buffer lives only for this call and needs no
				// heap allocation, which is why the accessor is marked unsafe.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// The key joins the Java name and its JNI signature. In "setEnabled.(Z)V", (Z)
				// means one boolean parameter and V means a void return. _members uses the key to
				// look up the Java method.
				_members.StaticMethods.InvokeVoidMethod ("setEnabled.(Z)V", __args);
			}
		}

		/// <summary>
		/// Static installation ID. In the getter's signature "()Ljava/lang/String;", the form L...;
		/// names an object type, here java.lang.String. GetString with TransferLocalRef converts
		/// the result to a managed string and takes over the returned local reference.
		/// </summary>
		public static unsafe string? InstallationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='getInstallationId' and count(parameter)=0]"
			[Register ("getInstallationId", "()Ljava/lang/String;", "")]
			get { return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getInstallationId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef); }
			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='setInstallationId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setInstallationId", "(Ljava/lang/String;)V", "")]
			set {
				// Copies the managed string into a new Java string and returns a JNI local
				// reference that this setter owns and must delete.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.StaticMethods.InvokeVoidMethod ("setInstallationId.(Ljava/lang/String;)V", __args);
				} finally {
					// Runs even when the Java call throws, so the local reference is always
					// released. Leaked local references can fill the thread's local reference
					// table when calls repeat in a loop.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Wraps the Java object that getInstance returns. TransferLocalRef hands the local
		/// reference to the wrapper. The trailing ! only silences the nullable warning, so a null
		/// Java result would still reach the caller as null.
		/// </summary>
		public static unsafe NotificationHub Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/microsoft/windowsazure/messaging/notificationhubs/NotificationHub;", "")]
			get { return global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.NotificationHub> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/microsoft/windowsazure/messaging/notificationhubs/NotificationHub;", null).Handle, JniHandleOwnership.TransferLocalRef)!; }
		}

		/// <summary>
		/// Per-object counterpart of Enabled. InvokeAbstractBooleanMethod makes a virtual call on
		/// this wrapper's Java object, so the runtime class of that object decides which
		/// isInstanceEnabled or setInstanceEnabled runs.
		/// </summary>
		public unsafe bool InstanceEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='isInstanceEnabled' and count(parameter)=0]"
			[Register ("isInstanceEnabled", "()Z", "")]
			get { return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isInstanceEnabled.()Z", this, null); }
			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='setInstanceEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setInstanceEnabled", "(Z)V", "")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// Passing this makes the call target the Java object this wrapper is bound to,
				// with the boolean in the single argument slot.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setInstanceEnabled.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Installation ID of this particular Java hub object, as opposed to the static
		/// InstallationId.
		/// </summary>
		public unsafe string? InstanceInstallationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='getInstanceInstallationId' and count(parameter)=0]"
			[Register ("getInstanceInstallationId", "()Ljava/lang/String;", "")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getInstanceInstallationId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='setInstanceInstallationId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setInstanceInstallationId", "(Ljava/lang/String;)V", "")]
			set {
				// Same string marshalling as InstallationId: a local reference is created here and
				// deleted in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setInstanceInstallationId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Read-only, because only a getter is bound. TransferLocalRef releases the returned
		/// reference once the string has been converted.
		/// </summary>
		public unsafe string? InstancePushChannel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='getInstancePushChannel' and count(parameter)=0]"
			[Register ("getInstancePushChannel", "()Ljava/lang/String;", "")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getInstancePushChannel.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Returns the Java Iterable itself, wrapped as IIterable, not a managed list. Callers walk
		/// Java objects and must convert each element to a string themselves.
		/// </summary>
		public unsafe global::Java.Lang.IIterable? InstanceTags {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='getInstanceTags' and count(parameter)=0]"
			[Register ("getInstanceTags", "()Ljava/lang/Iterable;", "")]
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getInstanceTags.()Ljava/lang/Iterable;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// User ID of this Java object. There is no setter here; changes go through
		/// SetInstanceUserId, which also returns Java's boolean result.
		/// </summary>
		public unsafe string? InstanceUserId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='getInstanceUserId' and count(parameter)=0]"
			[Register ("getInstanceUserId", "()Ljava/lang/String;", "")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getInstanceUserId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Static counterpart of InstancePushChannel, read through getPushChannel.
		/// </summary>
		public static unsafe string? PushChannel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='getPushChannel' and count(parameter)=0]"
			[Register ("getPushChannel", "()Ljava/lang/String;", "")]
			get { return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getPushChannel.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Static counterpart of InstanceTags. Like it, the result is a wrapped Java Iterable, not
		/// managed strings.
		/// </summary>
		public static unsafe global::Java.Lang.IIterable? Tags {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='getTags' and count(parameter)=0]"
			[Register ("getTags", "()Ljava/lang/Iterable;", "")]
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (_members.StaticMethods.InvokeObjectMethod ("getTags.()Ljava/lang/Iterable;", null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Static read of the user ID. Writes go through SetUserId.
		/// </summary>
		public static unsafe string? UserId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='getUserId' and count(parameter)=0]"
			[Register ("getUserId", "()Ljava/lang/String;", "")]
			get { return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getUserId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef); }
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='addInstanceTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addInstanceTag", "(Ljava/lang/String;)Z", "")]
		public unsafe bool AddInstanceTag (string? tag)
		{
			// The tag becomes a Java string local reference, freed in finally whether the call
			// returns or throws.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_tag);
				// The boolean is whatever Java's addInstanceTag returns, passed straight through
				// to the caller.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("addInstanceTag.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='addInstanceTags' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
		[Register ("addInstanceTags", "(Ljava/util/Collection;)Z", "")]
		public unsafe bool AddInstanceTags (ICollection<string?> tags)
		{
			// Turns the managed collection into a Java Collection handle held as a local
			// reference, which the finally block deletes once the call returns.
			IntPtr native_tags = JavaCollection<string?>.ToLocalJniHandle (tags);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_tags);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("addInstanceTags.(Ljava/util/Collection;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_tags);
				// Keeps the managed collection reachable until the Java call has finished with the
				// handle derived from it.
				GC.KeepAlive (tags);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='addTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addTag", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool AddTag (string? tag)
		{
			// Static form of AddInstanceTag. The marshalling is the same, but the call goes to the
			// class's static addTag and needs no hub object.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_tag);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("addTag.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='addTags' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
		[Register ("addTags", "(Ljava/util/Collection;)Z", "")]
		public static unsafe bool AddTags (ICollection<string?> tags)
		{
			// Static form of AddInstanceTags, with the same cleanup order: delete the local
			// reference first, then keep the managed collection alive up to that point.
			IntPtr native_tags = JavaCollection<string?>.ToLocalJniHandle (tags);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_tags);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("addTags.(Ljava/util/Collection;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_tags);
				GC.KeepAlive (tags);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='beginInstallationUpdate' and count(parameter)=0]"
		[Register ("beginInstallationUpdate", "()V", "")]
		public static unsafe void BeginInstallationUpdate ()
		{
			// The method takes no parameters, so null is passed in place of an argument array.
			_members.StaticMethods.InvokeVoidMethod ("beginInstallationUpdate.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='beginInstanceInstallationUpdate' and count(parameter)=0]"
		[Register ("beginInstanceInstallationUpdate", "()V", "")]
		public unsafe void BeginInstanceInstallationUpdate ()
		{
			// Instance form of BeginInstallationUpdate, dispatched virtually on this wrapper's
			// Java object.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("beginInstanceInstallationUpdate.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='clearInstanceTags' and count(parameter)=0]"
		[Register ("clearInstanceTags", "()V", "")]
		public unsafe void ClearInstanceTags ()
		{
			// Acts on this Java hub object only. ClearTags below is the static counterpart.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("clearInstanceTags.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='clearTags' and count(parameter)=0]"
		[Register ("clearTags", "()V", "")]
		public static unsafe void ClearTags ()
		{
			// Static clearTags call with no arguments.
			_members.StaticMethods.InvokeVoidMethod ("clearTags.()V", null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='getInstanceTemplate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getInstanceTemplate", "(Ljava/lang/String;)Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationTemplate;", "")]
		public unsafe global::WindowsAzure.Messaging.NotificationHubs.InstallationTemplate? GetInstanceTemplate (string? templateName)
		{
			// The template name is marshalled to a Java string and freed in finally.
			IntPtr native_templateName = JNIEnv.NewString (templateName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_templateName);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getInstanceTemplate.(Ljava/lang/String;)Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationTemplate;", this, __args);
				// Any returned Java template is wrapped as a managed InstallationTemplate that
				// takes over the local reference. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.InstallationTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_templateName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='getTemplate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getTemplate", "(Ljava/lang/String;)Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationTemplate;", "")]
		public static unsafe global::WindowsAzure.Messaging.NotificationHubs.InstallationTemplate? GetTemplate (string? templateName)
		{
			// Static lookup through getTemplate, with the same marshalling as GetInstanceTemplate.
			IntPtr native_templateName = JNIEnv.NewString (templateName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_templateName);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getTemplate.(Ljava/lang/String;)Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationTemplate;", __args);
				return global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.NotificationHubs.InstallationTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_templateName);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='removeInstanceTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeInstanceTag", "(Ljava/lang/String;)Z", "")]
		public unsafe bool RemoveInstanceTag (string? tag)
		{
			// Mirror of AddInstanceTag that calls removeInstanceTag. The boolean comes straight
			// from Java.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_tag);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("removeInstanceTag.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='removeInstanceTags' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
		[Register ("removeInstanceTags", "(Ljava/util/Collection;)Z", "")]
		public unsafe bool RemoveInstanceTags (ICollection<string?> tags)
		{
			// Same collection marshalling as AddInstanceTags: the local reference is deleted, then
			// the collection is kept alive, both in finally.
			IntPtr native_tags = JavaCollection<string?>.ToLocalJniHandle (tags);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_tags);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("removeInstanceTags.(Ljava/util/Collection;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_tags);
				GC.KeepAlive (tags);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='removeInstanceTemplate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeInstanceTemplate", "(Ljava/lang/String;)Z", "")]
		public unsafe bool RemoveInstanceTemplate (string? templateName)
		{
			// Removes a template by name from this Java object. Only the name string needs a local
			// reference.
			IntPtr native_templateName = JNIEnv.NewString (templateName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_templateName);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("removeInstanceTemplate.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_templateName);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='removeTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeTag", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool RemoveTag (string? tag)
		{
			// Static counterpart of RemoveInstanceTag.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_tag);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("removeTag.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='removeTags' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
		[Register ("removeTags", "(Ljava/util/Collection;)Z", "")]
		public static unsafe bool RemoveTags (ICollection<string?> tags)
		{
			// Static counterpart of RemoveInstanceTags.
			IntPtr native_tags = JavaCollection<string?>.ToLocalJniHandle (tags);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_tags);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("removeTags.(Ljava/util/Collection;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_tags);
				GC.KeepAlive (tags);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='removeTemplate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeTemplate", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool RemoveTemplate (string? templateName)
		{
			// Static counterpart of RemoveInstanceTemplate.
			IntPtr native_templateName = JNIEnv.NewString (templateName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_templateName);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("removeTemplate.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_templateName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='setInstallationSaveFailureListener' and count(parameter)=1 and parameter[1][@type='com.microsoft.windowsazure.messaging.notificationhubs.InstallationAdapter.ErrorListener']]"
		[Register ("setInstallationSaveFailureListener", "(Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$ErrorListener;)V", "")]
		public static unsafe void SetInstallationSaveFailureListener (global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListener? listener)
		{
			// Key for the static setter. The $ in InstallationAdapter$ErrorListener is how JNI
			// signatures name a nested Java type.
			const string __id = "setInstallationSaveFailureListener.(Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$ErrorListener;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null listener is sent as a null Java reference; the remove accessor of
				// InstallationSaveFailure passes null here when its last handler goes. Any other
				// listener is cast to Java.Lang.Object to get its handle, so an implementation
				// that does not derive from Java.Lang.Object throws InvalidCastException.
				__args [0] = new global::Java.Interop.JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the listener reachable until the Java call returns, because only its raw
				// handle was passed.
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='setInstallationSavedListener' and count(parameter)=1 and parameter[1][@type='com.microsoft.windowsazure.messaging.notificationhubs.InstallationAdapter.Listener']]"
		[Register ("setInstallationSavedListener", "(Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$Listener;)V", "")]
		public static unsafe void SetInstallationSavedListener (global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListener? listener)
		{
			// Same pattern for the saved listener. The InstallationSaved event subscribes through
			// this static setter.
			const string __id = "setInstallationSavedListener.(Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$Listener;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='setInstanceInstallationSaveFailureListener' and count(parameter)=1 and parameter[1][@type='com.microsoft.windowsazure.messaging.notificationhubs.InstallationAdapter.ErrorListener']]"
		[Register ("setInstanceInstallationSaveFailureListener", "(Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$ErrorListener;)V", "")]
		public unsafe void SetInstanceInstallationSaveFailureListener (global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListener? listener)
		{
			// Instance setter used by InstanceInstallationSaveFailure. Unlike the static one, it
			// passes this, so the call is made on this wrapper's Java object.
			const string __id = "setInstanceInstallationSaveFailureListener.(Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$ErrorListener;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='setInstanceInstallationSavedListener' and count(parameter)=1 and parameter[1][@type='com.microsoft.windowsazure.messaging.notificationhubs.InstallationAdapter.Listener']]"
		[Register ("setInstanceInstallationSavedListener", "(Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$Listener;)V", "")]
		public unsafe void SetInstanceInstallationSavedListener (global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListener? listener)
		{
			// Instance setter for the saved listener, used by InstanceInstallationSaved.
			const string __id = "setInstanceInstallationSavedListener.(Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter$Listener;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='setInstanceListener' and count(parameter)=1 and parameter[1][@type='com.microsoft.windowsazure.messaging.notificationhubs.NotificationListener']]"
		[Register ("setInstanceListener", "(Lcom/microsoft/windowsazure/messaging/notificationhubs/NotificationListener;)V", "")]
		public unsafe void SetInstanceListener (global::WindowsAzure.Messaging.NotificationHubs.INotificationListener? listener)
		{
			// Registers a notification listener on this Java object. InstanceEvent calls it with a
			// new implementor on subscription and with null when it unsubscribes.
			const string __id = "setInstanceListener.(Lcom/microsoft/windowsazure/messaging/notificationhubs/NotificationListener;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='setInstanceTemplate' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.microsoft.windowsazure.messaging.notificationhubs.InstallationTemplate']]"
		[Register ("setInstanceTemplate", "(Ljava/lang/String;Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationTemplate;)V", "")]
		public unsafe void SetInstanceTemplate (string? templateName, global::WindowsAzure.Messaging.NotificationHubs.InstallationTemplate? template)
		{
			// Only the name needs a new Java string. The template already has a Java peer, whose
			// handle is passed directly.
			IntPtr native_templateName = JNIEnv.NewString (templateName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_templateName);
				// A null template becomes a null Java reference. Otherwise the handle of the
				// existing peer is passed without copying the object.
				__args [1] = new global::Java.Interop.JniArgumentValue ((template == null) ? IntPtr.Zero : ((global::Java.Lang.Object) template).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setInstanceTemplate.(Ljava/lang/String;Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationTemplate;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_templateName);
				// Releases the name's local reference, then keeps the template wrapper alive up to
				// this point so its handle stayed valid during the call.
				GC.KeepAlive (template);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='setInstanceUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setInstanceUserId", "(Ljava/lang/String;)Z", "")]
		public unsafe bool SetInstanceUserId (string? userId)
		{
			// Sets this object's user ID and returns Java's boolean result. The ID string is a
			// local reference freed in finally.
			IntPtr native_userId = JNIEnv.NewString (userId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_userId);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("setInstanceUserId.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_userId);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.microsoft.windowsazure.messaging.notificationhubs.NotificationListener']]"
		[Register ("setListener", "(Lcom/microsoft/windowsazure/messaging/notificationhubs/NotificationListener;)V", "")]
		public static unsafe void SetListener (global::WindowsAzure.Messaging.NotificationHubs.INotificationListener? listener)
		{
			// Static notification-listener setter. No event in this class subscribes through it,
			// so callers pass an INotificationListener backed by Java.Lang.Object themselves.
			const string __id = "setListener.(Lcom/microsoft/windowsazure/messaging/notificationhubs/NotificationListener;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='setTemplate' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.microsoft.windowsazure.messaging.notificationhubs.InstallationTemplate']]"
		[Register ("setTemplate", "(Ljava/lang/String;Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationTemplate;)V", "")]
		public static unsafe void SetTemplate (string? templateName, global::WindowsAzure.Messaging.NotificationHubs.InstallationTemplate? template)
		{
			// Static form of SetInstanceTemplate, with the same two-argument marshalling and
			// cleanup.
			IntPtr native_templateName = JNIEnv.NewString (templateName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_templateName);
				__args [1] = new global::Java.Interop.JniArgumentValue ((template == null) ? IntPtr.Zero : ((global::Java.Lang.Object) template).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setTemplate.(Ljava/lang/String;Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationTemplate;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_templateName);
				GC.KeepAlive (template);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='setUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUserId", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool SetUserId (string? userId)
		{
			// Static form of SetInstanceUserId.
			IntPtr native_userId = JNIEnv.NewString (userId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_userId);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("setUserId.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_userId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='start' and count(parameter)=2 and parameter[1][@type='android.app.Application'] and parameter[2][@type='com.microsoft.windowsazure.messaging.notificationhubs.InstallationAdapter']]"
		[Register ("start", "(Landroid/app/Application;Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter;)V", "")]
		public static unsafe void Start (global::Android.App.Application? application, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter? adapter)
		{
			// Start overload that takes an installation adapter. Both arguments are existing Java
			// peers, so no local references are created and only GC.KeepAlive is needed in
			// finally.
			const string __id = "start.(Landroid/app/Application;Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationAdapter;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Argument order must match the signature: the Application first, then the
				// adapter. Either may be null and is then sent as a null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (adapter == null ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (application);
				GC.KeepAlive (adapter);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='start' and count(parameter)=3 and parameter[1][@type='android.app.Application'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("start", "(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Start (global::Android.App.Application? application, string? hubName, string? connectionString)
		{
			// Start overload that takes a hub name and a connection string. Both are turned into
			// Java string local references before the try block.
			IntPtr native_hubName = JNIEnv.NewString (hubName);
			IntPtr native_connectionString = JNIEnv.NewString (connectionString);
			try {
				// Three slots, in the order of the signature: Application, String, String.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_hubName);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_connectionString);
				_members.StaticMethods.InvokeVoidMethod ("start.(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				// Both string references are deleted, and the Application is kept alive, whether
				// the call returned or threw.
				JNIEnv.DeleteLocalRef (native_hubName);
				JNIEnv.DeleteLocalRef (native_connectionString);
				GC.KeepAlive (application);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='useInstanceVisitor' and count(parameter)=1 and parameter[1][@type='com.microsoft.windowsazure.messaging.notificationhubs.InstallationVisitor']]"
		[Register ("useInstanceVisitor", "(Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationVisitor;)V", "")]
		public unsafe void UseInstanceVisitor (global::WindowsAzure.Messaging.NotificationHubs.IInstallationVisitor? visitor)
		{
			// Passes an installation visitor to this Java object through useInstanceVisitor. Null
			// is sent as a null reference.
			const string __id = "useInstanceVisitor.(Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationVisitor;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (visitor == null ? IntPtr.Zero : ((global::Java.Lang.Object) visitor).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (visitor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.microsoft.windowsazure.messaging.notificationhubs']/class[@name='NotificationHub']/method[@name='useVisitor' and count(parameter)=1 and parameter[1][@type='com.microsoft.windowsazure.messaging.notificationhubs.InstallationVisitor']]"
		[Register ("useVisitor", "(Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationVisitor;)V", "")]
		public static unsafe void UseVisitor (global::WindowsAzure.Messaging.NotificationHubs.IInstallationVisitor? visitor)
		{
			// Static form of UseInstanceVisitor.
			const string __id = "useVisitor.(Lcom/microsoft/windowsazure/messaging/notificationhubs/InstallationVisitor;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (visitor == null ? IntPtr.Zero : ((global::Java.Lang.Object) visitor).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (visitor);
			}
		}

		/// <summary>
		/// Adapts the Java error-listener callback to a .NET event. Handlers attach to one
		/// implementor, which is registered through the static SetInstallationSaveFailureListener,
		/// so the registration goes to the Java class rather than to this wrapper's object.
		/// </summary>
		public event global::System.EventHandler<WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.ErrorEventArgs> InstallationSaveFailure {
			add {
				// If the weak field holds no live implementor, EventHelper builds one with
				// __CreateIErrorListenerImplementor and passes it to the setter. The last lambda
				// then adds this handler to the implementor's Handler delegate.
				global::Java.Interop.EventHelper.AddEventHandler<global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListener, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListenerImplementor>(
						ref weak_implementor_SetInstallationSaveFailureListener,
						__CreateIErrorListenerImplementor,
						SetInstallationSaveFailureListener,
						__h => __h.Handler += value
				);
			}
			// Removes the handler from the implementor. Once __IsEmpty reports no handlers left,
			// the listener is cleared by calling the setter with null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListener, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListenerImplementor>(
						ref weak_implementor_SetInstallationSaveFailureListener,
						global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListenerImplementor.__IsEmpty,
						__v => SetInstallationSaveFailureListener (null),
						__h => __h.Handler -= value
				);
			}
		}

		/// <summary>
		/// Same as InstallationSaveFailure, except that the implementor is registered on this Java
		/// object through SetInstanceInstallationSaveFailureListener and kept in its own weak
		/// field.
		/// </summary>
		public event global::System.EventHandler<WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.ErrorEventArgs> InstanceInstallationSaveFailure {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListener, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListenerImplementor>(
						ref weak_implementor_SetInstanceInstallationSaveFailureListener,
						__CreateIErrorListenerImplementor,
						SetInstanceInstallationSaveFailureListener,
						__h => __h.Handler += value
				);
			}
			// Calls the instance setter with null when the last handler is removed.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListener, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListenerImplementor>(
						ref weak_implementor_SetInstanceInstallationSaveFailureListener,
						global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListenerImplementor.__IsEmpty,
						__v => SetInstanceInstallationSaveFailureListener (null),
						__h => __h.Handler -= value
				);
			}
		}

		/// <summary>
		/// Factory given to EventHelper for both save-failure events. It passes this hub object to
		/// each new implementor.
		/// </summary>
		global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListenerImplementor __CreateIErrorListenerImplementor ()
		{
			return new global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IErrorListenerImplementor (this);
		}

		/// <summary>
		/// Saved-installation event routed through the static SetInstallationSavedListener, with
		/// its implementor kept in weak_implementor_SetInstallationSavedListener.
		/// </summary>
		public event global::System.EventHandler<WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.EventArgs> InstallationSaved {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListener, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListenerImplementor>(
						ref weak_implementor_SetInstallationSavedListener,
						__CreateIListenerImplementor,
						SetInstallationSavedListener,
						__h => __h.Handler += value
				);
			}
			// Unregisters the static saved listener once its implementor has no handlers left.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListener, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListenerImplementor>(
						ref weak_implementor_SetInstallationSavedListener,
						global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListenerImplementor.__IsEmpty,
						__v => SetInstallationSavedListener (null),
						__h => __h.Handler -= value
				);
			}
		}

		/// <summary>
		/// Per-object saved event, registered through SetInstanceInstallationSavedListener.
		/// </summary>
		public event global::System.EventHandler<WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.EventArgs> InstanceInstallationSaved {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListener, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListenerImplementor>(
						ref weak_implementor_SetInstanceInstallationSavedListener,
						__CreateIListenerImplementor,
						SetInstanceInstallationSavedListener,
						__h => __h.Handler += value
				);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListener, global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListenerImplementor>(
						ref weak_implementor_SetInstanceInstallationSavedListener,
						global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListenerImplementor.__IsEmpty,
						__v => SetInstanceInstallationSavedListener (null),
						__h => __h.Handler -= value
				);
			}
		}

		/// <summary>
		/// Factory shared by both saved events. Each call makes a new implementor and passes it
		/// this hub.
		/// </summary>
		global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListenerImplementor __CreateIListenerImplementor ()
		{
			return new global::WindowsAzure.Messaging.NotificationHubs.IInstallationAdapter.IListenerImplementor (this);
		}

		/// <summary>
		/// Notification event for this Java object. The implementor is registered through
		/// SetInstanceListener on the first subscription.
		/// </summary>
		public event global::System.EventHandler<WindowsAzure.Messaging.NotificationHubs.NotificationEventArgs> InstanceEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::WindowsAzure.Messaging.NotificationHubs.INotificationListener, global::WindowsAzure.Messaging.NotificationHubs.INotificationListenerImplementor>(
						ref weak_implementor_SetInstanceListener,
						__CreateINotificationListenerImplementor,
						SetInstanceListener,
						__h => __h.Handler += value
				);
			}
			// Passes null to SetInstanceListener when the implementor reports that no handlers
			// remain.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::WindowsAzure.Messaging.NotificationHubs.INotificationListener, global::WindowsAzure.Messaging.NotificationHubs.INotificationListenerImplementor>(
						ref weak_implementor_SetInstanceListener,
						global::WindowsAzure.Messaging.NotificationHubs.INotificationListenerImplementor.__IsEmpty,
						__v => SetInstanceListener (null),
						__h => __h.Handler -= value
				);
			}
		}

		/// <summary>
		/// Factory for the INotificationListener implementor used by InstanceEvent.
		/// </summary>
		global::WindowsAzure.Messaging.NotificationHubs.INotificationListenerImplementor __CreateINotificationListenerImplementor ()
		{
			return new global::WindowsAzure.Messaging.NotificationHubs.INotificationListenerImplementor (this);
		}
		/// <summary>
		/// JNI handle of the Java class, taken from the same peer type that _members uses for its
		/// calls.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared by all members. It binds the Java class name to this managed type and finds
		/// methods by their name.signature keys, for static and instance calls alike.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/microsoft/windowsazure/messaging/notificationhubs/NotificationHub", typeof (NotificationHub));

		/// <summary>
		/// Lets the Java.Lang.Object base reach the same member table. The attributes hide it from
		/// the debugger and from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding stands for, as a JNI class handle.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports this managed type as the threshold type. Because the class is sealed, no managed
		/// subclass can differ from it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object, such as the result of getInstance.
		/// The ownership value tells the wrapper whether to take over the incoming reference.
		/// </summary>
		internal NotificationHub (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
