// Stands in for the Java library's class com.microsoft.windowsazure.messaging.notificationhubs.InstallationTemplate
// (working replacement): the body of a template the hub fills in for each push.
namespace com.microsoft.windowsazure.messaging.notificationhubs {
	public class InstallationTemplate {
		string? body;

		public string? getBody () => body;

		public void setBody (string? body) => this.body = body;
	}
}
