// Stands in for the Java library's interface com.microsoft.windowsazure.messaging.notificationhubs.NotificationListener
// (working replacement): receives the push messages that reach the app.
using Android.Content;

namespace com.microsoft.windowsazure.messaging.notificationhubs {
	public interface NotificationListener {
		void onPushNotificationReceived (Context context, NotificationMessage message);
	}
}
