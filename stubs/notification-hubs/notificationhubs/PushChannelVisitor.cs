// Stands in for the Java library's class com.microsoft.windowsazure.messaging.notificationhubs.PushChannelVisitor
// (working replacement): gives each installation the app's push channel: the one set, else the token FCM gives
// the app (here the FCM stand-in).
using Android.Content;
using StandIns;

namespace com.microsoft.windowsazure.messaging.notificationhubs {
	public class PushChannelVisitor : InstallationVisitor {
		readonly Context context;
		string? pushChannel;

		public PushChannelVisitor (Context context)
		{
			this.context = context;
		}

		public string getPushChannel () => pushChannel ?? Fcm.GetToken (context);

		public void setPushChannel (string? pushChannel) => this.pushChannel = pushChannel;

		public void visitInstallation (Installation subject) => subject.setPushChannel (getPushChannel ());
	}
}
