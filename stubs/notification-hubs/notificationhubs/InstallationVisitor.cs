// Stands in for the Java library's interface com.microsoft.windowsazure.messaging.notificationhubs.InstallationVisitor
// (working replacement): changes an installation before the hub saves it.
namespace com.microsoft.windowsazure.messaging.notificationhubs {
	public interface InstallationVisitor {
		void visitInstallation (Installation subject);
	}
}
