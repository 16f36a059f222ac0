/*
 * Managed peer for the Java enum com/dramebex/itac/ITACResult, the status type returned by
 * ITACAgent's Init, Check and Close. ItacOk, ItacEFail, ItacEFileNotFound, ItacEInvalidParam and
 * ItacEOperationNotAllowed each read the matching Java static field through JNI on every access
 * and wrap the result. Value calls the Java getValue for an int code. ValueOf and Values expose
 * the standard enum lookups by name and over all constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dramebex.Itac {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACResult']"
	[global::Android.Runtime.Register ("com/dramebex/itac/ITACResult", DoNotGenerateAcw=true)]
	public sealed class ITACResult : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACResult']/field[@name='ITAC_E_FAIL']"
		[Register ("ITAC_E_FAIL")]
		public static global::Com.Dramebex.Itac.ITACResult ItacEFail {
			get {
				// Each access is a fresh JNI static-field read, and the null-forgiving operator
				// asserts that the field is set.
				return Java.Lang.Object.GetObject<global::Com.Dramebex.Itac.ITACResult> (_members.StaticFields.GetObjectValue ("ITAC_E_FAIL.Lcom/dramebex/itac/ITACResult;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACResult']/field[@name='ITAC_E_FILE_NOT_FOUND']"
		[Register ("ITAC_E_FILE_NOT_FOUND")]
		public static global::Com.Dramebex.Itac.ITACResult ItacEFileNotFound {
			get {
				return Java.Lang.Object.GetObject<global::Com.Dramebex.Itac.ITACResult> (_members.StaticFields.GetObjectValue ("ITAC_E_FILE_NOT_FOUND.Lcom/dramebex/itac/ITACResult;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACResult']/field[@name='ITAC_E_INVALID_PARAM']"
		[Register ("ITAC_E_INVALID_PARAM")]
		public static global::Com.Dramebex.Itac.ITACResult ItacEInvalidParam {
			get {
				return Java.Lang.Object.GetObject<global::Com.Dramebex.Itac.ITACResult> (_members.StaticFields.GetObjectValue ("ITAC_E_INVALID_PARAM.Lcom/dramebex/itac/ITACResult;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACResult']/field[@name='ITAC_E_OPERATION_NOT_ALLOWED']"
		[Register ("ITAC_E_OPERATION_NOT_ALLOWED")]
		public static global::Com.Dramebex.Itac.ITACResult ItacEOperationNotAllowed {
			get {
				return Java.Lang.Object.GetObject<global::Com.Dramebex.Itac.ITACResult> (_members.StaticFields.GetObjectValue ("ITAC_E_OPERATION_NOT_ALLOWED.Lcom/dramebex/itac/ITACResult;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACResult']/field[@name='ITAC_OK']"
		[Register ("ITAC_OK")]
		public static global::Com.Dramebex.Itac.ITACResult ItacOk {
			get {
				return Java.Lang.Object.GetObject<global::Com.Dramebex.Itac.ITACResult> (_members.StaticFields.GetObjectValue ("ITAC_OK.Lcom/dramebex/itac/ITACResult;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The property getters above use this only when they are called. The static initializer
		/// has already run by then, so its place after them in the text does not matter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dramebex/itac/ITACResult", typeof (ITACResult));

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
		/// GetObject uses this constructor when it wraps a result reference coming back from Java.
		/// </summary>
		internal ITACResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{ }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACResult']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[Register ("getValue", "()I", "")]
			get {
				const string __id = "getValue.()I";
				// This is a virtual call to the Java getValue, and the int it returns passes
				// straight through.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dramebex/itac/ITACResult;", "")]
		public static unsafe global::Com.Dramebex.Itac.ITACResult ValueOf (string? p0)
		{
			// The name must match the Java constant name, for example "ITAC_OK" rather than the
			// managed name ItacOk. The Java enum's valueOf throws for a name that matches no
			// constant.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/dramebex/itac/ITACResult;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dramebex.Itac.ITACResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The local reference to the name string is freed even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dramebex.itac']/class[@name='ITACResult']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dramebex/itac/ITACResult;", "")]
		public static unsafe global::Com.Dramebex.Itac.ITACResult[]? Values ()
		{
			const string __id = "values.()[Lcom/dramebex/itac/ITACResult;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The Java array is converted to a managed array of wrappers in the order given by the
			// Java enum's values, which is declaration order.
			return (global::Com.Dramebex.Itac.ITACResult[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dramebex.Itac.ITACResult));
		}

	}
}
