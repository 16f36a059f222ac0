/*
 * Managed peer for the Java class ITACStatus. ITACWrapper.Check creates a fresh instance, passes
 * it to the agent's check, and hands it back to its own caller. IsRooted, IsDebugDetected,
 * IsHookDetected and IsIVFailed each call their Java getter on every read, so they report the Java
 * object's current state and not a cached copy. The private constants are distinct powers of two
 * (1, 16, 256 and 4096) with none at 0. For example, 1 | 4096 = 4097 keeps the root and hook bits
 * apart.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Dramebex.Itac {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACStatus']"
	[global::Android.Runtime.Register ("com/dramebex/itac/ITACStatus", DoNotGenerateAcw=true)]
	public sealed class ITACStatus : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACStatus']/field[@name='ITAC_S_DEBUG_DETECTED']"
		[Register ("ITAC_S_DEBUG_DETECTED")]
		const int ItacSDebugDetected = (int) 256;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACStatus']/field[@name='ITAC_S_HOOK_DETECTED']"
		[Register ("ITAC_S_HOOK_DETECTED")]
		const int ItacSHookDetected = (int) 4096;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACStatus']/field[@name='ITAC_S_IV_CHECK_FAILED']"
		[Register ("ITAC_S_IV_CHECK_FAILED")]
		const int ItacSIvCheckFailed = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACStatus']/field[@name='ITAC_S_NONE']"
		[Register ("ITAC_S_NONE")]
		const int ItacSNone = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACStatus']/field[@name='ITAC_S_ROOT_DETECTED']"
		[Register ("ITAC_S_ROOT_DETECTED")]
		const int ItacSRootDetected = (int) 1;

		/// <summary>
		/// Member table for the ITACStatus Java class, used by the constructor, the four getters
		/// and the Threshold overrides.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dramebex/itac/ITACStatus", typeof (ITACStatus));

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

		/// <summary>
		/// The runtime uses this constructor when wrapping a status reference that already exists
		/// on the Java side.
		/// </summary>
		internal ITACStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{ }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACStatus']/constructor[@name='ITACStatus' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ITACStatus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means this wrapper was built around an existing Java object, so
			// no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// This runs the Java no-argument constructor, and the new object starts with whatever
			// defaults the Java class gives it.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACStatus']/method[@name='isDebugDetected' and count(parameter)=0]"
		public unsafe bool IsDebugDetected {
			[Register ("isDebugDetected", "()Z", "")]
			get {
				const string __id = "isDebugDetected.()Z";
				// This is a virtual JNI call to isDebugDetected, and its boolean result is
				// returned unchanged.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACStatus']/method[@name='isHookDetected' and count(parameter)=0]"
		public unsafe bool IsHookDetected {
			[Register ("isHookDetected", "()Z", "")]
			get {
				const string __id = "isHookDetected.()Z";
				// This is a virtual JNI call to isHookDetected, and it is read anew each time.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACStatus']/method[@name='isIVFailed' and count(parameter)=0]"
		public unsafe bool IsIVFailed {
			[Register ("isIVFailed", "()Z", "")]
			get {
				const string __id = "isIVFailed.()Z";
				// This is a virtual JNI call to isIVFailed, and it is read anew each time.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACStatus']/method[@name='isRooted' and count(parameter)=0]"
		public unsafe bool IsRooted {
			[Register ("isRooted", "()Z", "")]
			get {
				const string __id = "isRooted.()Z";
				// This is a virtual JNI call to isRooted, and it is read anew each time.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

	}
}
