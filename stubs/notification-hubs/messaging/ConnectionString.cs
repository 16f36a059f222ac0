// Working replacement of the Java notification-hub client library (package com.microsoft.windowsazure.messaging):
// builds connection strings of the form Endpoint=...;SharedAccessKeyName=...;SharedAccessKey=...
using Java.Net;

namespace com.microsoft.windowsazure.messaging {
	public class ConnectionString {
		const string FullAccessKeyName = "DefaultFullSharedAccessSignature";
		const string ListenAccessKeyName = "DefaultListenSharedAccessSignature";

		/// <summary>
		/// Nothing is checked in this stub: a null endpoint or an empty name or secret just leaves
		/// that part empty, where the Java library throws IllegalArgumentException.
		/// </summary>
		public static string createUsingSharedAccessKey (URI endPoint, string keyName, string accessSecret)
			=> $"Endpoint={endPoint};SharedAccessKeyName={keyName};SharedAccessKey={accessSecret}";

		public static string createUsingSharedAccessKeyWithFullAccess (URI endPoint, string fullAccessSecret)
			=> createUsingSharedAccessKey (endPoint, FullAccessKeyName, fullAccessSecret);

		public static string createUsingSharedAccessKeyWithListenAccess (URI endPoint, string listenAccessSecret)
			=> createUsingSharedAccessKey (endPoint, ListenAccessKeyName, listenAccessSecret);
	}
}
