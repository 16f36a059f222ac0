/*
 * Event data that carries the object an onCheckPassed callback received, exposed read-only as P0.
 */
using System;
using Android.Runtime;

namespace Com.Dramebex.Itac {
	public class TACAgentEventArgs : global::System.EventArgs {

		public TACAgentEventArgs (global::Java.Lang.Object? p0)
		{
			this.p0 = p0;
		}

		global::Java.Lang.Object? p0;
		public global::Java.Lang.Object? P0 {
			get { return p0; }
		}
	}
}
