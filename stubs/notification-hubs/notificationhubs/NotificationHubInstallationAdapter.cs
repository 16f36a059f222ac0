// Stands in for the Java library's class
// com.microsoft.windowsazure.messaging.notificationhubs.NotificationHubInstallationAdapter (working replacement):
// puts the installation into the hub that the hub name and connection string reach (here the hub service
// stand-in); a refused request reaches the error listener as a NotificationHubException.
using System;
using System.Linq;
using Android.Content;
using StandIns;

namespace com.microsoft.windowsazure.messaging.notificationhubs {
	public class NotificationHubInstallationAdapter : InstallationAdapter {
		readonly string hubName;
		readonly string connectionString;

		public NotificationHubInstallationAdapter (Context context, string hubName, string connectionString)
		{
			this.hubName = hubName;
			this.connectionString = connectionString;
		}

		public void saveInstallation (Installation installation, InstallationAdapter.Listener? onInstallationSaved, InstallationAdapter.ErrorListener? onInstallationSaveError)
		{
			try {
				HubService.Connect (connectionString, hubName).PutInstallation (new StoredInstallation (installation.getInstallationId ()!,
					installation.getPushChannel (), installation.getTags ().ToList (),
					installation.getTemplates ().ToDictionary (t => t.Key, t => t.Value.getBody ()), installation.getUserId (),
					installation.getExpiration () is { } date ? DateTimeOffset.FromUnixTimeMilliseconds (date.Time) : null));
			} catch (HubServiceException e) {
				onInstallationSaveError?.onInstallationSaveError (new NotificationHubException (e.Message, e.StatusCode, e.Body, e.Headers));
				return;
			}
			onInstallationSaved?.onInstallationSaved (installation);
		}
	}
}
