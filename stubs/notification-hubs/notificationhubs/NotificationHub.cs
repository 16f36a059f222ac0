// Stands in for the Java library's class com.microsoft.windowsazure.messaging.notificationhubs.NotificationHub
// (working replacement): the app's one hub. It keeps the installation's id (made once), tags, templates and user
// id, and after each change, or when an installation update begins, saves a copy through its adapter, first
// visited by the PushChannelVisitor and the visitors given, unless it is disabled; the listeners hear the
// outcome. Push messages from FCM (here the FCM stand-in) go to its listener. The static members act on the one
// instance.
using System;
using System.Collections.Generic;
using Android.App;
using StandIns;

namespace com.microsoft.windowsazure.messaging.notificationhubs {
	public sealed class NotificationHub {
		static readonly NotificationHub instance = new NotificationHub ();

		/// <summary>The installation as the app has set it: id, tags, templates and user id.</summary>
		readonly Installation installation = new Installation ();
		readonly List<InstallationVisitor> visitors = new List<InstallationVisitor> ();
		Application? application;
		InstallationAdapter? adapter;
		PushChannelVisitor? pushChannelVisitor;
		InstallationAdapter.Listener? savedListener;
		InstallationAdapter.ErrorListener? failureListener;
		NotificationListener? listener;
		bool enabled = true;

		NotificationHub ()
		{
			installation.setInstallationId (Guid.NewGuid ().ToString ());
		}

		public static NotificationHub getInstance () => instance;

		public static void start (Application application, string hubName, string connectionString)
			=> start (application, new NotificationHubInstallationAdapter (application, hubName, connectionString));

		public static void start (Application application, InstallationAdapter adapter)
		{
			instance.application = application;
			instance.adapter = adapter;
			instance.pushChannelVisitor = new PushChannelVisitor (application);
			Fcm.Listen (application, instance.receive);
			instance.save ();
		}

		public static bool isEnabled () => instance.isInstanceEnabled ();
		public static void setEnabled (bool enabled) => instance.setInstanceEnabled (enabled);
		public static string getInstallationId () => instance.getInstanceInstallationId ();
		public static void setInstallationId (string id) => instance.setInstanceInstallationId (id);
		public static string? getPushChannel () => instance.getInstancePushChannel ();
		public static IEnumerable<string> getTags () => instance.getInstanceTags ();
		public static bool addTag (string tag) => instance.addInstanceTag (tag);
		public static bool addTags (IEnumerable<string> tags) => instance.addInstanceTags (tags);
		public static bool removeTag (string tag) => instance.removeInstanceTag (tag);
		public static bool removeTags (IEnumerable<string> tags) => instance.removeInstanceTags (tags);
		public static void clearTags () => instance.clearInstanceTags ();
		public static InstallationTemplate? getTemplate (string templateName) => instance.getInstanceTemplate (templateName);
		public static void setTemplate (string templateName, InstallationTemplate template) => instance.setInstanceTemplate (templateName, template);
		public static bool removeTemplate (string templateName) => instance.removeInstanceTemplate (templateName);
		public static string? getUserId () => instance.getInstanceUserId ();
		public static bool setUserId (string? userId) => instance.setInstanceUserId (userId);
		public static void useVisitor (InstallationVisitor visitor) => instance.useInstanceVisitor (visitor);
		public static void setListener (NotificationListener? listener) => instance.setInstanceListener (listener);
		public static void setInstallationSavedListener (InstallationAdapter.Listener? listener) => instance.setInstanceInstallationSavedListener (listener);
		public static void setInstallationSaveFailureListener (InstallationAdapter.ErrorListener? listener) => instance.setInstanceInstallationSaveFailureListener (listener);
		public static void beginInstallationUpdate () => instance.beginInstanceInstallationUpdate ();

		public bool isInstanceEnabled () => enabled;

		/// <summary>Enabling saves the installation, with what changed while the hub was disabled.</summary>
		public void setInstanceEnabled (bool enabled)
		{
			this.enabled = enabled;
			save ();
		}

		public string getInstanceInstallationId () => installation.getInstallationId ()!;

		public void setInstanceInstallationId (string id)
		{
			installation.setInstallationId (id);
			save ();
		}

		/// <summary>Null until the hub is started.</summary>
		public string? getInstancePushChannel () => pushChannelVisitor?.getPushChannel ();

		public IEnumerable<string> getInstanceTags () => installation.getTags ();
		public bool addInstanceTag (string tag) => saveIf (installation.addTag (tag));
		public bool addInstanceTags (IEnumerable<string> tags) => saveIf (installation.addTags (tags));
		public bool removeInstanceTag (string tag) => saveIf (installation.removeTag (tag));
		public bool removeInstanceTags (IEnumerable<string> tags) => saveIf (installation.removeTags (tags));

		public void clearInstanceTags ()
		{
			installation.clearTags ();
			save ();
		}

		public InstallationTemplate? getInstanceTemplate (string templateName) => installation.getTemplates ().GetValueOrDefault (templateName);

		public void setInstanceTemplate (string templateName, InstallationTemplate template)
		{
			installation.getTemplates () [templateName] = template;
			save ();
		}

		public bool removeInstanceTemplate (string templateName) => saveIf (installation.getTemplates ().Remove (templateName));

		public string? getInstanceUserId () => installation.getUserId ();

		/// <summary>True when the user id changed.</summary>
		public bool setInstanceUserId (string? userId)
		{
			bool changed = userId != installation.getUserId ();
			installation.setUserId (userId);
			return saveIf (changed);
		}

		public void useInstanceVisitor (InstallationVisitor visitor) => visitors.Add (visitor);
		public void setInstanceListener (NotificationListener? listener) => this.listener = listener;
		public void setInstanceInstallationSavedListener (InstallationAdapter.Listener? listener) => savedListener = listener;
		public void setInstanceInstallationSaveFailureListener (InstallationAdapter.ErrorListener? listener) => failureListener = listener;

		/// <summary>Saves the installation as it stands, at once.</summary>
		public void beginInstanceInstallationUpdate () => save ();

		bool saveIf (bool changed)
		{
			if (changed)
				save ();
			return changed;
		}

		void save ()
		{
			if (!enabled || adapter == null)
				return;
			var saved = new Installation ();
			saved.setInstallationId (installation.getInstallationId ());
			saved.addTags (installation.getTags ());
			saved.setTemplates (installation.getTemplates ());
			saved.setUserId (installation.getUserId ());
			pushChannelVisitor!.visitInstallation (saved);
			foreach (var visitor in visitors)
				visitor.visitInstallation (saved);
			adapter.saveInstallation (saved, savedListener, failureListener);
		}

		void receive (PushMessage message)
			=> listener?.onPushNotificationReceived (application!, new NotificationMessage (message.Title, message.Body, message.Data));
	}
}
