/*
 * Managed peer for the Java class ITACInitOptions, which carries an Android Context and a voucher
 * folder path into ITACAgent.Init. The constructor turns the path into a Java string and passes
 * both values to the two-argument Java constructor. The Context and VoucherFileFolderPath getters
 * read the values back by calling the Java getters on each access. ITACWrapper builds one of these
 * from the application context and the folder its vouchers were copied into.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dramebex.Itac {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACInitOptions']"
	[global::Android.Runtime.Register ("com/dramebex/itac/ITACInitOptions", DoNotGenerateAcw=true)]
	public sealed class ITACInitOptions : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dramebex/itac/ITACInitOptions", typeof (ITACInitOptions));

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

		internal ITACInitOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{ }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACInitOptions']/constructor[@name='ITACInitOptions' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe ITACInitOptions (global::Android.Content.Context? p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, and skipping avoids creating a
			// second options object.
			if (Handle != IntPtr.Zero)
				return;

			// A null path produces a zero handle, which the Java constructor receives as null.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				// The argument order must match the signature: the context comes first, then the
				// path string.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (native_p1);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				// The local string reference is released whether or not construction throws.
				// KeepAlive keeps the managed context reachable until the Java constructor has
				// finished.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACInitOptions']/method[@name='getContext' and count(parameter)=0]"
		public unsafe global::Android.Content.Context? Context {
			[Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				// Each read calls the Java getter anew. GetObject wraps the returned context and
				// takes over its local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACInitOptions']/method[@name='getVoucherFileFolderPath' and count(parameter)=0]"
		public unsafe string? VoucherFileFolderPath {
			[Register ("getVoucherFileFolderPath", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getVoucherFileFolderPath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString converts the Java string and releases the local reference. A null Java
				// string comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
