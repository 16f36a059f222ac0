/*
 * Java-visible listener that turns each onCheckPassed callback into a call to Handler, passing the
 * stored sender and a TACAgentEventArgs that wraps the argument. When Handler is null, the
 * callback does nothing. __IsEmpty reports whether any handler is attached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dramebex.Itac {
	[global::Android.Runtime.Register ("mono/com/dramebex/itac/ITACAgentListenerImplementor")]
	internal sealed class ITACAgentListenerImplementor : global::Java.Lang.Object, global::Com.Dramebex.Itac.ITACAgentListener {

		object sender;

		public unsafe ITACAgentListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}

		public EventHandler<global::Com.Dramebex.Itac.TACAgentEventArgs>? Handler;

		public void OnCheckPassed (global::Java.Lang.Object? p0)
		{
			// Handler is copied to a local first, so a change to it between the null test and the
			// call has no effect on this call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new TACAgentEventArgs (p0));
		}

		internal static bool __IsEmpty (ITACAgentListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
