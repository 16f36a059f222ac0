// Working replacement of the Java notification-hub client library (package com.microsoft.windowsazure.messaging):
// the exception a refused hub request raises, with the hub's status code.
using System;

namespace com.microsoft.windowsazure.messaging {
	public class NotificationHubException : Exception {
		readonly int statusCode;

		public NotificationHubException (string message, int statusCode) : base (message)
		{
			this.statusCode = statusCode;
		}

		public int getStatusCode () => statusCode;
	}
}
