/*
 * Managed peer for the Java class com/dramebex/itac/ITACApi. It exposes only construction: the
 * public constructor creates a new Java instance through its no-argument constructor, and the
 * internal constructor wraps a Java reference that already exists. No Java methods of the class
 * are bound here, so an instance offers only the members inherited from Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dramebex.Itac {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACApi']"
	[global::Android.Runtime.Register ("com/dramebex/itac/ITACApi", DoNotGenerateAcw=true)]
	public sealed class ITACApi : global::Java.Lang.Object {
		/// <summary>
		/// Member table for the ITACApi Java class, shared by the constructor and by the Threshold
		/// overrides.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dramebex/itac/ITACApi", typeof (ITACApi));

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
		/// The runtime uses this constructor to wrap an existing Java reference. The transfer
		/// argument says whether the wrapper takes ownership of that reference.
		/// </summary>
		internal ITACApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{ }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACApi']/constructor[@name='ITACApi' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ITACApi () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, this object already has its Java counterpart, and
			// creating another one would leave two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
