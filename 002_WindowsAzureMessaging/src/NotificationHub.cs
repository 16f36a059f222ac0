/*
 * Wraps a Java hub object so managed code can build it, read and set its path and connection
 * string, register a push handle (plain or template, with optional tags) and unregister. Each
 * public member turns its arguments into JNI local references, calls the Java method through the
 * shared _members lookup with a "name.descriptor" key, wraps any returned object, and frees its
 * local references in a finally block. The static Get...Handler and n_ methods work the other way.
 * When Java calls one of these methods on a managed subclass, the handler's delegate unwraps the
 * JNI arguments, calls the virtual managed member and converts the result back for Java.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Content;
using Java.Interop;
using Java.Lang;

namespace WindowsAzure.Messaging
{
    /// <summary>
    /// Class that provides registration to Notification Hubs.
    /// </summary>
    [Register("com/microsoft/windowsazure/messaging/NotificationHub", DoNotGenerateAcw = true)]
    public class NotificationHub : global::Java.Lang.Object
    {
        /// <summary>
        /// Binds this type to the Java class by its JNI name. Every instance call below resolves
        /// its Java method through this object, and class_ref, JniPeerMembers and ThresholdClass
        /// all read from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/microsoft/windowsazure/messaging/NotificationHub", typeof(NotificationHub));

        /// <summary>
        /// Caches the delegates for calls from Java into managed code. Each field starts null and
        /// is filled once by its Get...Handler method, which the Register attribute on the matching
        /// member names, and later callbacks reuse the same delegate.
        /// </summary>
        static Delegate cb_getConnectionString;
        static Delegate cb_setConnectionString_Ljava_lang_String_;
        static Delegate cb_getNotificationHubPath;
        static Delegate cb_setNotificationHubPath_Ljava_lang_String_;
        static Delegate cb_register_Ljava_lang_String_arrayLjava_lang_String_;
        static Delegate cb_registerBaidu_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_;
        static Delegate cb_registerBaiduTemplate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_;
        static Delegate cb_registerTemplate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_;
        static Delegate cb_unregister;
        static Delegate cb_unregisterAll_Ljava_lang_String_;
        static Delegate cb_unregisterTemplate_Ljava_lang_String_;

        /// <summary>
        /// Raw JNI handle of the Java class, shared by every instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the shared _members to the Java.Lang.Object base, which uses it for its own Java
        /// calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and managed type that declare these
        /// bindings. The base class compares them with the runtime type to tell a plain instance
        /// from a managed subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. transfer says whether the wrapper takes over
        /// the given reference or leaves it with the caller.
        /// </summary>
        protected NotificationHub(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new instance from a notification hub path, connection string and context.
        /// </summary>
        /// <param name="notificationHubPath">Notification hub path</param>
        /// <param name="connectionString">Connection string</param>
        /// <param name="context">Android context</param>
        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V", "")]
        public unsafe NotificationHub(global::System.String notificationHubPath, global::System.String connectionString, global::Android.Content.Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call leaves Handle at zero. A nonzero Handle here means a Java object was
            // already bound to this wrapper before the body ran, and making a second one would
            // give the wrapper two Java peers, so the constructor returns early.
            if (Handle != IntPtr.Zero)
                return;

            // Both strings become JNI local references owned by this method, and the finally block
            // deletes them.
            IntPtr native_notificationHubPath = JNIEnv.NewString(notificationHubPath);
            IntPtr native_connectionString = JNIEnv.NewString(connectionString);
            try
            {
                // The three slots follow the Java constructor's descriptor order: path, connection
                // string, context. Reordering them would hand Java the wrong values.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_notificationHubPath);
                __args[1] = new JniArgumentValue(native_connectionString);
                // A null context goes to Java as a zero handle, which Java reads as null.
                __args[2] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                // StartCreateInstance allocates the Java object for this.GetType(). A managed
                // subclass therefore gets its own matching Java type, not the base class.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V", this.GetType(), __args);
                // The handle is bound before FinishCreateInstance runs the Java constructor, so
                // any callback the constructor makes into managed code already finds this wrapper.
                // TransferLocalRef lets the wrapper take over the returned local reference.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V", this, __args);
            }
            finally
            {
                // The local string references are only needed for the constructor call, so they
                // are released whether it returns or throws.
                JNIEnv.DeleteLocalRef(native_notificationHubPath);
                JNIEnv.DeleteLocalRef(native_connectionString);
                // Keeps the managed context reachable until this point, so it can't be collected
                // while Java may still be using its handle.
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Creates the callback delegate on first request and caches it in cb_getConnectionString.
        /// </summary>
        static Delegate GetGetConnectionStringHandler()
        {
            if (cb_getConnectionString == null)
                cb_getConnectionString = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetConnectionString));
            return cb_getConnectionString;
        }

        /// <summary>
        /// Runs when Java calls getConnectionString on a managed subclass. It finds the wrapper
        /// without taking over the caller's reference (DoNotTransfer), reads the possibly
        /// overridden property and returns a new local Java string to the caller.
        /// </summary>
        static IntPtr n_GetConnectionString(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<NotificationHub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.ConnectionString);
        }

        static Delegate GetSetConnectionString_Ljava_lang_String_Handler()
        {
            if (cb_setConnectionString_Ljava_lang_String_ == null)
                cb_setConnectionString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetConnectionString_Ljava_lang_String_));
            return cb_setConnectionString_Ljava_lang_String_;
        }

        /// <summary>
        /// The incoming Java string still belongs to the caller, so it is read with DoNotTransfer
        /// and not deleted here before the value is passed to the managed setter.
        /// </summary>
        static void n_SetConnectionString_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_connectionString)
        {
            var __this = global::Java.Lang.Object.GetObject<NotificationHub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var connectionString = JNIEnv.GetString(native_connectionString, JniHandleOwnership.DoNotTransfer);
            __this.ConnectionString = connectionString;
        }

        /// <summary>
        /// Gets or sets the connection string.
        /// </summary>
        public virtual unsafe global::System.String ConnectionString
        {
            [Register("getConnectionString", "()Ljava/lang/String;", "GetGetConnectionStringHandler")]
            get  {
                // The "name.descriptor" key picks the Java method. TransferLocalRef converts the
                // returned string and releases its local reference in one step.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getConnectionString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setConnectionString", "(Ljava/lang/String;)V", "GetSetConnectionString_Ljava_lang_String_Handler")]
            set {
                // The local string reference lives only for the call and is deleted in finally,
                // even when the Java setter throws.
                IntPtr native_connectionString = JNIEnv.NewString(value);
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_connectionString);
                try
                {
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setConnectionString.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                        JNIEnv.DeleteLocalRef(native_connectionString);
                }
            }
        }

        /// <summary>
        /// Uses the same lazy caching as the connection-string handlers, for the hub path.
        /// </summary>
        static Delegate GetGetNotificationHubPathHandler()
        {
            if (cb_getNotificationHubPath == null)
                cb_getNotificationHubPath = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetNotificationHubPath));
            return cb_getNotificationHubPath;
        }

        /// <summary>
        /// Works like n_GetConnectionString, for the hub path.
        /// </summary>
        static IntPtr n_GetNotificationHubPath(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<NotificationHub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.NotificationHubPath);
        }

        static Delegate GetSetNotificationHubPath_Ljava_lang_String_Handler()
        {
            if (cb_setNotificationHubPath_Ljava_lang_String_ == null)
                cb_setNotificationHubPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetNotificationHubPath_Ljava_lang_String_));
            return cb_setNotificationHubPath_Ljava_lang_String_;
        }

        /// <summary>
        /// Works like n_SetConnectionString_Ljava_lang_String_, for the hub path.
        /// </summary>
        static void n_SetNotificationHubPath_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_notificationHubPath)
        {
            var __this = global::Java.Lang.Object.GetObject<NotificationHub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var notificationHubPath = JNIEnv.GetString(native_notificationHubPath, JniHandleOwnership.DoNotTransfer);
            __this.NotificationHubPath = notificationHubPath;
        }

        /// <summary>
        /// Gets or sets the notification hub path.
        /// </summary>
        public virtual unsafe global::System.String NotificationHubPath
        {
            [Register("getNotificationHubPath", "()Ljava/lang/String;", "GetGetNotificationHubPathHandler")]
            get  {
                // Reads the path from the Java object on every access; the managed side keeps no
                // copy.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getNotificationHubPath.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setNotificationHubPath", "(Ljava/lang/String;)V", "GetSetNotificationHubPath_Ljava_lang_String_Handler")]
            set {
                // Converts and cleans up the same way as the ConnectionString setter.
                IntPtr native_notificationHubPath = JNIEnv.NewString(value);
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_notificationHubPath);
                try
                {
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setNotificationHubPath.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                        JNIEnv.DeleteLocalRef(native_notificationHubPath);
                }
            }
        }

        static Delegate GetRegister_Ljava_lang_String_arrayLjava_lang_String_Handler()
        {
            if (cb_register_Ljava_lang_String_arrayLjava_lang_String_ == null)
                cb_register_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_Register_Ljava_lang_String_arrayLjava_lang_String_));
            return cb_register_Ljava_lang_String_arrayLjava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls register on a managed subclass. It converts the handle and tag
        /// array, calls the possibly overridden Register and returns the result to Java as a new
        /// local reference.
        /// </summary>
        static IntPtr n_Register_Ljava_lang_String_arrayLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_pnsHandle, IntPtr native_tags)
        {
            var __this = global::Java.Lang.Object.GetObject<NotificationHub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var pnsHandle = JNIEnv.GetString(native_pnsHandle, JniHandleOwnership.DoNotTransfer);
            // tags is a managed copy of the Java array's elements, not a view of the Java array.
            var tags = (string[])JNIEnv.GetArray(native_tags, JniHandleOwnership.DoNotTransfer, typeof(string));
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Register(pnsHandle, tags));
            // Writes the managed elements back into the Java array, so any change an override
            // makes to tags reaches the Java caller. This step is skipped when tags is null.
            if (tags != null)
                JNIEnv.CopyArray(tags, native_tags);
            return __ret;
        }

        /// <summary>
        /// Calls the Java register method with a push handle and tags, and wraps the result as a
        /// Registration. Because tags is params, Register(handle) sends an empty array, while
        /// Register(handle, "a", "b") sends a Java String array of length 2 holding "a" and "b".
        /// </summary>
        [Register("register", "(Ljava/lang/String;[Ljava/lang/String;)Lcom/microsoft/windowsazure/messaging/Registration;", "GetRegister_Ljava_lang_String_arrayLjava_lang_String_Handler")]
        public virtual unsafe global::WindowsAzure.Messaging.Registration Register(global::System.String pnsHandle, params global::System.String[] tags)
        {
            IntPtr native_pnsHandle = JNIEnv.NewString (pnsHandle);
            // The tag array passed to Java is a separate Java copy of the managed array.
            IntPtr native_tags = JNIEnv.NewArray(tags);
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (native_pnsHandle);
            __args [1] = new JniArgumentValue (native_tags);
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("register.(Ljava/lang/String;[Ljava/lang/String;)Lcom/microsoft/windowsazure/messaging/Registration;", this, __args);
                // TransferLocalRef hands the returned reference to the Registration wrapper, so
                // the finally block doesn't delete it.
                return global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.Registration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_pnsHandle);
                // The Java array's elements are copied back into tags before its local reference
                // is deleted, so edits Java makes to the array reach the caller. Both steps are
                // skipped when tags is null.
                if (tags != null) {
                JNIEnv.CopyArray(native_tags, tags);
                JNIEnv.DeleteLocalRef(native_tags);
                }
							// Keeps tags reachable until the copy-back has finished.
							GC.KeepAlive (tags);
            }
        }

        /// <summary>
        /// Lazily creates the delegate for the callback that registers by user id and channel id.
        /// </summary>
        static Delegate GetRegisterBaidu_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Handler()
        {
            if (cb_registerBaidu_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ == null)
                cb_registerBaidu_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_L(n_RegisterBaidu_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_));
            return cb_registerBaidu_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_;
        }

        /// <summary>
        /// Follows the same steps as n_Register_Ljava_lang_String_arrayLjava_lang_String_, with
        /// userId and channelId in place of the push handle.
        /// </summary>
        static IntPtr n_RegisterBaidu_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_userId, IntPtr native_channelId, IntPtr native_tags)
        {
            var __this = global::Java.Lang.Object.GetObject<NotificationHub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var userId = JNIEnv.GetString(native_userId, JniHandleOwnership.DoNotTransfer);
            var channelId = JNIEnv.GetString(native_channelId, JniHandleOwnership.DoNotTransfer);
            var tags = (string[])JNIEnv.GetArray(native_tags, JniHandleOwnership.DoNotTransfer, typeof(string));
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.RegisterBaidu(userId, channelId, tags));
            if (tags != null)
                JNIEnv.CopyArray(tags, native_tags);
            return __ret;
        }

        /// <summary>
        /// Registers with a user id and a channel id instead of a push handle. Argument conversion,
        /// the call and cleanup follow Register, with three JNI slots in descriptor order.
        /// </summary>
        [Register("registerBaidu", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)Lcom/microsoft/windowsazure/messaging/Registration;", "GetRegisterBaidu_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Handler")]
        public virtual unsafe global::WindowsAzure.Messaging.Registration RegisterBaidu(global::System.String userId, global::System.String channelId, params global::System.String[] tags)
        {
            IntPtr native_userId = JNIEnv.NewString(userId);
            IntPtr native_channelId = JNIEnv.NewString(channelId);
            IntPtr native_tags = JNIEnv.NewArray(tags);
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (native_userId);
            __args [1] = new JniArgumentValue (native_channelId);
            __args [2] = new JniArgumentValue (native_tags);
            try
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("registerBaidu.(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)Lcom/microsoft/windowsazure/messaging/Registration;", this, __args);
                return global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.Registration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both id strings are freed whether the call returns or throws. The tag array gets
                // the same copy-back and release as in Register.
                JNIEnv.DeleteLocalRef (native_userId);
                JNIEnv.DeleteLocalRef (native_channelId);
                if (tags != null) {
                    JNIEnv.CopyArray(native_tags, tags);
                    JNIEnv.DeleteLocalRef(native_tags);
                }
                GC.KeepAlive (tags);
            }
        }

        /// <summary>
        /// Lazily creates the delegate for the template registration callback keyed by user id and
        /// channel id.
        /// </summary>
        static Delegate GetRegisterBaiduTemplate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Handler()
        {
            if (cb_registerBaiduTemplate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ == null)
                cb_registerBaiduTemplate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLLL_L(n_RegisterBaiduTemplate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_));
            return cb_registerBaiduTemplate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_;
        }

        /// <summary>
        /// Unwraps four strings and the tag array, calls RegisterBaiduTemplate, copies any tag
        /// edits back into the Java array and returns the TemplateRegistration as a new local
        /// reference.
        /// </summary>
        static IntPtr n_RegisterBaiduTemplate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_userId, IntPtr native_channelId, IntPtr native_templateName, IntPtr native_template, IntPtr native_tags)
        {
            var __this = global::Java.Lang.Object.GetObject<NotificationHub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var userId = JNIEnv.GetString(native_userId, JniHandleOwnership.DoNotTransfer);
            var channelId = JNIEnv.GetString(native_channelId, JniHandleOwnership.DoNotTransfer);
            var templateName = JNIEnv.GetString(native_templateName, JniHandleOwnership.DoNotTransfer);
            var template = JNIEnv.GetString(native_template, JniHandleOwnership.DoNotTransfer);
            var tags = (string[])JNIEnv.GetArray(native_tags, JniHandleOwnership.DoNotTransfer, typeof(string));
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.RegisterBaiduTemplate(userId, channelId, templateName, template, tags));
            if (tags != null)
                JNIEnv.CopyArray(tags, native_tags);
            return __ret;
        }

        /// <summary>
        /// Template registration by user id and channel id. The Java result is a
        /// TemplateRegistration, so it is wrapped with that type rather than Registration.
        /// </summary>
        [Register("registerBaiduTemplate", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)Lcom/microsoft/windowsazure/messaging/TemplateRegistration;", "GetRegisterBaiduTemplate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Handler")]
        public virtual unsafe global::WindowsAzure.Messaging.TemplateRegistration RegisterBaiduTemplate(global::System.String userId, global::System.String channelId, global::System.String templateName, global::System.String template, params global::System.String[] tags)
        {
            IntPtr native_userId = JNIEnv.NewString (userId);
            IntPtr native_channelId = JNIEnv.NewString (channelId);
            IntPtr native_templateName = JNIEnv.NewString(templateName);
            IntPtr native_template = JNIEnv.NewString (template);
            IntPtr native_tags = JNIEnv.NewArray(tags);
            // The five slots follow the descriptor order: user id, channel id, template name,
            // template, tags.
            JniArgumentValue* __args = stackalloc JniArgumentValue [5];
            __args [0] = new JniArgumentValue (native_userId);
            __args [1] = new JniArgumentValue (native_channelId);
            __args [2] = new JniArgumentValue (native_templateName);
            __args [3] = new JniArgumentValue (native_template);
            __args [4] = new JniArgumentValue (native_tags);
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("registerBaiduTemplate.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)Lcom/microsoft/windowsazure/messaging/TemplateRegistration;", this, __args);
                return global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.TemplateRegistration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees all four string references. The tag array follows the same copy-back and
                // release steps as Register.
                JNIEnv.DeleteLocalRef (native_userId);
                JNIEnv.DeleteLocalRef (native_channelId);
                JNIEnv.DeleteLocalRef (native_templateName);
                JNIEnv.DeleteLocalRef (native_template);
                if (tags != null) {
                JNIEnv.CopyArray (native_tags, tags);
                JNIEnv.DeleteLocalRef (native_tags);
                }
                GC.KeepAlive (tags);
            }
        }

        /// <summary>
        /// Lazily creates the delegate for the callback that registers a template for a push
        /// handle.
        /// </summary>
        static Delegate GetRegisterTemplate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Handler()
        {
            if (cb_registerTemplate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ == null)
                cb_registerTemplate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLL_L(n_RegisterTemplate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_));
            return cb_registerTemplate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_;
        }

        /// <summary>
        /// Follows the same steps as n_Register_Ljava_lang_String_arrayLjava_lang_String_, with the
        /// template name and template added between the handle and the tags.
        /// </summary>
        static IntPtr n_RegisterTemplate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_pnsHandle, IntPtr native_templateName, IntPtr native_template, IntPtr native_tags)
        {
            var __this = global::Java.Lang.Object.GetObject<NotificationHub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var pnsHandle = JNIEnv.GetString(native_pnsHandle, JniHandleOwnership.DoNotTransfer);
            var templateName = JNIEnv.GetString(native_templateName, JniHandleOwnership.DoNotTransfer);
            var template = JNIEnv.GetString(native_template, JniHandleOwnership.DoNotTransfer);
            var tags = (string[])JNIEnv.GetArray(native_tags, JniHandleOwnership.DoNotTransfer, typeof(string));
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.RegisterTemplate(pnsHandle, templateName, template, tags));
            if (tags != null)
                JNIEnv.CopyArray(tags, native_tags);
            return __ret;
        }

        /// <summary>
        /// Template registration for a push handle. Marshalling matches Register with two extra
        /// strings, and the result is wrapped as a TemplateRegistration.
        /// </summary>
        [Register("registerTemplate", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)Lcom/microsoft/windowsazure/messaging/TemplateRegistration;", "GetRegisterTemplate_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Handler")]
        public virtual unsafe global::WindowsAzure.Messaging.TemplateRegistration RegisterTemplate(global::System.String pnsHandle, global::System.String templateName, global::System.String template, params global::System.String[] tags)
        {
            IntPtr native_pnsHandle = JNIEnv.NewString (pnsHandle);
            IntPtr native_templateName = JNIEnv.NewString (templateName);
            IntPtr native_template = JNIEnv.NewString (template);
            IntPtr native_tags = JNIEnv.NewArray(tags);
            // The four slots follow the descriptor order: handle, template name, template, tags.
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue (native_pnsHandle);
            __args [1] = new JniArgumentValue (native_templateName);
            __args [2] = new JniArgumentValue (native_template);
            __args [3] = new JniArgumentValue (native_tags);
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("registerTemplate.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)Lcom/microsoft/windowsazure/messaging/TemplateRegistration;", this, __args);
                return global::Java.Lang.Object.GetObject<global::WindowsAzure.Messaging.TemplateRegistration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_pnsHandle);
                JNIEnv.DeleteLocalRef (native_templateName);
                JNIEnv.DeleteLocalRef (native_template);
                if (tags != null) {
                JNIEnv.CopyArray (native_tags, tags);
                JNIEnv.DeleteLocalRef (native_tags);
                }
                GC.KeepAlive (tags);
            }
        }

        /// <summary>
        /// Lazily creates the delegate for the no-argument unregister callback.
        /// </summary>
        static Delegate GetUnregisterHandler()
        {
            if (cb_unregister == null)
                cb_unregister = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Unregister));
            return cb_unregister;
        }

        /// <summary>
        /// Runs when Java calls unregister on a managed subclass. There is nothing to convert or
        /// return.
        /// </summary>
        static void n_Unregister(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<NotificationHub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Unregister();
        }

        [Register("unregister", "()V", "GetUnregisterHandler")]
        public virtual unsafe void Unregister()
        {
            // The method takes no arguments, so a null argument pointer is passed and there is
            // nothing to free.
            _members.InstanceMethods.InvokeVirtualVoidMethod("unregister.()V", this, null);
        }

        static Delegate GetUnregisterAll_Ljava_lang_String_Handler()
        {
            if (cb_unregisterAll_Ljava_lang_String_ == null)
                cb_unregisterAll_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_UnregisterAll_Ljava_lang_String_));
            return cb_unregisterAll_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the push handle without taking over Java's reference and forwards it to the
        /// possibly overridden UnregisterAll.
        /// </summary>
        static void n_UnregisterAll_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_pnsHandle)
        {
            var __this = global::Java.Lang.Object.GetObject<NotificationHub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var pnsHandle = JNIEnv.GetString(native_pnsHandle, JniHandleOwnership.DoNotTransfer);
            __this.UnregisterAll(pnsHandle);
        }

        [Register("unregisterAll", "(Ljava/lang/String;)V", "GetUnregisterAll_Ljava_lang_String_Handler")]
        public virtual unsafe void UnregisterAll(global::System.String pnsHandle)
        {
            // Only one local reference is created, and finally frees it even if the Java call
            // throws.
            IntPtr native_pnsHandle = JNIEnv.NewString(pnsHandle);
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (native_pnsHandle);
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod("unregisterAll.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                    JNIEnv.DeleteLocalRef(native_pnsHandle);
            }
        }

        static Delegate GetUnregisterTemplate_Ljava_lang_String_Handler()
        {
            if (cb_unregisterTemplate_Ljava_lang_String_ == null)
                cb_unregisterTemplate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_UnregisterTemplate_Ljava_lang_String_));
            return cb_unregisterTemplate_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards a Java unregisterTemplate call to the managed member, reading the name with
        /// DoNotTransfer so the caller keeps its reference.
        /// </summary>
        static void n_UnregisterTemplate_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_templateName)
        {
            var __this = global::Java.Lang.Object.GetObject<NotificationHub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var templateName = JNIEnv.GetString(native_templateName, JniHandleOwnership.DoNotTransfer);
            __this.UnregisterTemplate(templateName);
        }

        [Register("unregisterTemplate", "(Ljava/lang/String;)V", "GetUnregisterTemplate_Ljava_lang_String_Handler")]
        public virtual unsafe void UnregisterTemplate(global::System.String templateName)
        {
            // Builds the argument and cleans up the same way as UnregisterAll, with the template
            // name as the only argument.
            IntPtr native_templateName = JNIEnv.NewString(templateName);
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (native_templateName);
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod("unregisterTemplate.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                    JNIEnv.DeleteLocalRef(native_templateName);
            }
        }
    }
}
