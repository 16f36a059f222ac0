// Stands in for the Java library's class com.microsoft.windowsazure.messaging.notificationhubs.NotificationHubException
// (working replacement): a request the hub refused, with its status code, response body and headers.
using System;
using System.Collections.Generic;

namespace com.microsoft.windowsazure.messaging.notificationhubs {
	public class NotificationHubException : Exception {
		readonly int statusCode;
		readonly string? responseBody;
		readonly Dictionary<string, string> responseHeaders;

		public NotificationHubException (string message, int statusCode, string? responseBody, IEnumerable<KeyValuePair<string, string>> responseHeaders) : base (message)
		{
			this.statusCode = statusCode;
			this.responseBody = responseBody;
			this.responseHeaders = new Dictionary<string, string> (responseHeaders);
		}

		public int getStatusCode () => statusCode;

		public string? getResponseBody () => responseBody;

		public Dictionary<string, string> getResponseHeaders () => responseHeaders;
	}
}
