/*
 * Wraps a Java exception type from the hub binding so managed code can read its integer status
 * code. StatusCode calls getStatusCode on the Java object each time it is read. n_GetStatusCode
 * handles the other direction, when Java calls that method on a managed subclass, and its delegate
 * is cached in cb_getStatusCode.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace WindowsAzure.Messaging
{
    [Register("com/microsoft/windowsazure/messaging/NotificationHubException", DoNotGenerateAcw = true)]
    public class NotificationHubException : global::Java.Lang.Exception
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/microsoft/windowsazure/messaging/NotificationHubException", typeof(NotificationHubException));

        /// <summary>
        /// Filled once by GetGetStatusCodeHandler and reused for every later callback.
        /// </summary>
        static Delegate cb_getStatusCode;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// This is the only constructor, so managed code gets instances only by wrapping Java
        /// exception objects that already exist.
        /// </summary>
        protected NotificationHubException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static Delegate GetGetStatusCodeHandler()
        {
            if (cb_getStatusCode == null)
                cb_getStatusCode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetStatusCode));
            return cb_getStatusCode;
        }

        /// <summary>
        /// Finds the wrapper without taking over Java's reference and returns the managed
        /// StatusCode as a plain int.
        /// </summary>
        static int n_GetStatusCode(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<NotificationHubException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.StatusCode;
        }

        /// <summary>
        /// Gets the status code.
        /// </summary>
        public virtual unsafe int StatusCode
        {
            [Register("getStatusCode", "()I", "GetGetStatusCodeHandler")]
            get  {
                // The int comes back by value, so there is no local reference to wrap or free.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getStatusCode.()I", this, null);
            }
        }
    }
}
