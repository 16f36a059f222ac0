/*
 * Managed peer for the Java class com/dramebex/itac/ITACAgent. Each member forwards through the
 * shared JNI member table to the Java method named in its signature string, and any returned
 * reference is wrapped as a managed object. The wrapper constructs an agent, calls Init with an
 * options object, then calls Check with a listener, a tag object and a status object. Every
 * argument becomes its raw handle, and a null argument becomes a zero handle.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Dramebex.Itac {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACAgent']"
	[global::Android.Runtime.Register ("com/dramebex/itac/ITACAgent", DoNotGenerateAcw=true)]
	public sealed class ITACAgent : global::Java.Lang.Object {
		/// <summary>
		/// This caches the Java class lookup and the method IDs for ITACAgent. Every call below and
		/// every Threshold override reads from this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dramebex/itac/ITACAgent", typeof (ITACAgent));

		internal static IntPtr class_ref {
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

		internal ITACAgent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{ }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACAgent']/constructor[@name='ITACAgent' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ITACAgent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime wraps an existing Java object. In that case
			// no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance runs the Java no-argument constructor "()V". SetHandle takes
			// ownership of the returned local reference, and FinishCreateInstance completes the
			// pairing with this managed object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACAgent']/method[@name='getVersion' and count(parameter)=0]"
		public static unsafe string Version {
			[Register ("getVersion", "()Ljava/lang/String;", "")]
			get {
				// This is a static Java call. GetString turns the returned reference into a
				// managed string and releases the local reference.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getVersion.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACAgent']/method[@name='getDeviceID' and count(parameter)=0]"
		public unsafe string DeviceID {
			[Register ("getDeviceID", "()Ljava/lang/String;", "")]
			get {
				// The call is non-virtual, so ITACAgent's own getDeviceID runs even on a subclass
				// instance.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDeviceID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACAgent']/method[@name='check' and count(parameter)=3 and parameter[1][@type='com.dramebex.itac.ITACAgentListener'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='com.dramebex.itac.ITACStatus']]"
		[Register ("check", "(Lcom/dramebex/itac/ITACAgentListener;Ljava/lang/Object;Lcom/dramebex/itac/ITACStatus;)Lcom/dramebex/itac/ITACResult;", "")]
		public unsafe global::Com.Dramebex.Itac.ITACResult Check (global::Com.Dramebex.Itac.ITACAgentListener? p0, global::Java.Lang.Object? p1, global::Com.Dramebex.Itac.ITACStatus? p2)
		{
			try {
				// The three JNI arguments live on the stack, and their order must match the
				// listener, object and status order in the signature.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) p1)?.Handle ?? IntPtr.Zero);
				__args [2] = new JniArgumentValue (((global::Java.Lang.Object?) p2)?.Handle ?? IntPtr.Zero);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("check.(Lcom/dramebex/itac/ITACAgentListener;Ljava/lang/Object;Lcom/dramebex/itac/ITACStatus;)Lcom/dramebex/itac/ITACResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dramebex.Itac.ITACResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive keeps each managed wrapper reachable until the Java call has returned,
				// so its handle cannot be collected while Java is still using it.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACAgent']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()Lcom/dramebex/itac/ITACResult;", "")]
		public unsafe global::Com.Dramebex.Itac.ITACResult Close ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("close.()Lcom/dramebex/itac/ITACResult;", this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Dramebex.Itac.ITACResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACAgent']/method[@name='init' and count(parameter)=1 and parameter[1][@type='com.dramebex.itac.ITACInitOptions']]"
		[Register ("init", "(Lcom/dramebex/itac/ITACInitOptions;)Lcom/dramebex/itac/ITACResult;", "")]
		public unsafe global::Com.Dramebex.Itac.ITACResult Init (global::Com.Dramebex.Itac.ITACInitOptions? p0)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
				// GetObject wraps the returned result and takes over its local reference. The
				// caller receives an ITACResult, not a raw handle.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("init.(Lcom/dramebex/itac/ITACInitOptions;)Lcom/dramebex/itac/ITACResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dramebex.Itac.ITACResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
