/*
 * Exposes a received push message read-only. Each property calls a Java getter on demand, caches
 * nothing, and copies or wraps what comes back. The class is sealed and its constructor internal,
 * so managed code only gets instances that wrap Java objects made elsewhere.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WindowsAzure.Messaging.NotificationHubs {
	/// <summary>
	/// A push message as the app receives it: title, body and the data sent with it. Only Java creates these.
	/// </summary>
	[global::Android.Runtime.Register ("com/microsoft/windowsazure/messaging/notificationhubs/NotificationMessage", DoNotGenerateAcw=true)]
	public sealed class NotificationMessage : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/microsoft/windowsazure/messaging/notificationhubs/NotificationMessage", typeof (NotificationMessage));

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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts or borrows the reference as transfer says. No managed path here creates a Java
		/// object.
		/// </summary>
		internal NotificationMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe string? Title {
			[Register ("getTitle", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				// Each read is a new JNI call, so repeated reads fetch the value again. GetString
				// frees the returned local reference once it has copied the text.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Body {
			[Register ("getBody", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getBody.()Ljava/lang/String;";
				// Same path as Title. The string is copied, so later changes on the Java side are
				// not reflected in it.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The key-value data sent with the message, wrapped over the Java map.
		/// </summary>
		public unsafe global::System.Collections.Generic.IDictionary<string, string>? Data {
			[Register ("getData", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getData.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned reference to the dictionary, so it is not
				// deleted here. Each read of Data builds a new wrapper.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
