// Stands in for the Java library's class com.microsoft.windowsazure.messaging.notificationhubs.PushChannelValidationAdapter
// (working replacement): passes an installation on to the adapter it wraps only once it has a push channel;
// it looks again up to its max retries, then reports an error and saves nothing.
using System;
using System.Threading.Tasks;

namespace com.microsoft.windowsazure.messaging.notificationhubs {
	public class PushChannelValidationAdapter : InstallationAdapter {
		public const int DEFAULT_MAX_RETRIES = 20;

		/// <summary>How long it waits before it looks again, in milliseconds.</summary>
		const int RETRY_DELAY = 100;

		readonly InstallationAdapter decoratedAdapter;
		readonly int maxRetries;

		public PushChannelValidationAdapter (InstallationAdapter decoratedAdapter) : this (decoratedAdapter, DEFAULT_MAX_RETRIES)
		{
		}

		public PushChannelValidationAdapter (InstallationAdapter decoratedAdapter, int maxRetries)
		{
			this.decoratedAdapter = decoratedAdapter;
			this.maxRetries = maxRetries;
		}

		public void saveInstallation (Installation installation, InstallationAdapter.Listener? onInstallationSaved, InstallationAdapter.ErrorListener? onInstallationSaveError)
			=> save (installation, onInstallationSaved, onInstallationSaveError, 0);

		void save (Installation installation, InstallationAdapter.Listener? onInstallationSaved, InstallationAdapter.ErrorListener? onInstallationSaveError, int retries)
		{
			if (installation.getPushChannel () != null)
				decoratedAdapter.saveInstallation (installation, onInstallationSaved, onInstallationSaveError);
			else if (retries < maxRetries)
				Task.Delay (RETRY_DELAY).ContinueWith (_ => save (installation, onInstallationSaved, onInstallationSaveError, retries + 1));
			else
				onInstallationSaveError?.onInstallationSaveError (new Exception ($"The installation has no push channel after {maxRetries} retries."));
		}
	}
}
