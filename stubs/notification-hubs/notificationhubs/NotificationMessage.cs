// Stands in for the Java library's class com.microsoft.windowsazure.messaging.notificationhubs.NotificationMessage
// (working replacement): a push message as the listener receives it.
using System.Collections.Generic;

namespace com.microsoft.windowsazure.messaging.notificationhubs {
	public sealed class NotificationMessage {
		readonly string? title;
		readonly string? body;
		readonly Dictionary<string, string> data;

		internal NotificationMessage (string? title, string? body, IEnumerable<KeyValuePair<string, string>> data)
		{
			this.title = title;
			this.body = body;
			this.data = new Dictionary<string, string> (data);
		}

		public string? getTitle () => title;

		public string? getBody () => body;

		public Dictionary<string, string> getData () => data;
	}
}
