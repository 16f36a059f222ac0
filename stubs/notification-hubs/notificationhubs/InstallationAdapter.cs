// Stands in for the Java library's interface com.microsoft.windowsazure.messaging.notificationhubs.InstallationAdapter
// (working replacement): what saves an installation, and the two listeners it reports the outcome to.
using System;

namespace com.microsoft.windowsazure.messaging.notificationhubs {
	public interface InstallationAdapter {
		void saveInstallation (Installation installation, Listener? onInstallationSaved, ErrorListener? onInstallationSaveError);

		public interface Listener {
			void onInstallationSaved (Installation installation);
		}

		public interface ErrorListener {
			void onInstallationSaveError (Exception exception);
		}
	}
}
