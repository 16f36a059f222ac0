/*
 * Bridges the Java ITACAgentListener interface in both directions. Java calls into a managed
 * implementation through the static handler named in the interface's Register attribute. That
 * handler builds a native delegate once, and n_OnCheckPassed turns the raw handles into managed
 * objects before calling OnCheckPassed. For a Java-side listener, the instance OnCheckPassed looks
 * up the method on the object's own class and calls it through JNI.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Dramebex.Itac {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dramebex.itac']/interface[@name='ITACAgentListener']"
	[global::Android.Runtime.Register ("com/dramebex/itac/ITACAgentListener", DoNotGenerateAcw=true)]
	internal class ITACAgentListenerInvoker : global::Java.Lang.Object, ITACAgentListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dramebex/itac/ITACAgentListener", typeof (ITACAgentListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is taken in the constructor
		/// and released in Dispose, and ThresholdClass returns it.
		/// </summary>
		IntPtr class_ref;

		public static ITACAgentListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITACAgentListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle that does not implement the Java interface is rejected with
			// InvalidCastException before the base constructor can store it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dramebex.itac.ITACAgentListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITACAgentListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one, so it stays valid after this
			// JNI frame ends, and the local reference is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onCheckPassed_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnCheckPassed_Ljava_lang_Object_Handler ()
		{
			// The delegate is built on first use and cached, so Java always receives the same
			// callback delegate.
			if (cb_onCheckPassed_Ljava_lang_Object_ == null)
				cb_onCheckPassed_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCheckPassed_Ljava_lang_Object_);
			return cb_onCheckPassed_Ljava_lang_Object_;
		}

		static void n_OnCheckPassed_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dramebex.Itac.ITACAgentListener? __this = global::Java.Lang.Object.GetObject<global::Com.Dramebex.Itac.ITACAgentListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both references belong to the JNI caller, so DoNotTransfer leaves them for the
			// caller to release.
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckPassed (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCheckPassed_Ljava_lang_Object_;
		public unsafe void OnCheckPassed (global::Java.Lang.Object? p0)
		{
			// The method ID is looked up on the first call and reused for the later calls on this
			// instance.
			if (id_onCheckPassed_Ljava_lang_Object_ == IntPtr.Zero)
				id_onCheckPassed_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onCheckPassed", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCheckPassed_Ljava_lang_Object_, __args);
		}

	}
}
