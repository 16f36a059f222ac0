// Stands in for the Java library's class com.microsoft.windowsazure.messaging.notificationhubs.DebounceInstallationAdapter
// (working replacement): holds each save back for its interval; a burst of saves, each within the interval of
// the one before, becomes one save of the last installation through the adapter it wraps.
using System;
using System.Threading;
using Android.Content;

namespace com.microsoft.windowsazure.messaging.notificationhubs {
	public class DebounceInstallationAdapter : InstallationAdapter {
		/// <summary>In milliseconds.</summary>
		const long DEFAULT_INTERVAL = 2000;

		readonly InstallationAdapter installationAdapter;
		readonly long interval;
		readonly Timer timer;
		Action? pending;

		public DebounceInstallationAdapter (Context context, InstallationAdapter installationAdapter) : this (context, installationAdapter, DEFAULT_INTERVAL)
		{
		}

		public DebounceInstallationAdapter (Context context, InstallationAdapter installationAdapter, long interval)
		{
			this.installationAdapter = installationAdapter;
			this.interval = interval;
			timer = new Timer (_ => save ());
		}

		public void saveInstallation (Installation installation, InstallationAdapter.Listener? onInstallationSaved, InstallationAdapter.ErrorListener? onInstallationSaveError)
		{
			lock (timer) {
				pending = () => installationAdapter.saveInstallation (installation, onInstallationSaved, onInstallationSaveError);
				timer.Change (interval, Timeout.Infinite);
			}
		}

		void save ()
		{
			Action? save;
			lock (timer) {
				save = pending;
				pending = null;
			}
			save?.Invoke ();
		}
	}
}
