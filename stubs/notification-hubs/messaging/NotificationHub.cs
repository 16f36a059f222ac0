// Working replacement of the Java notification-hub client library (package com.microsoft.windowsazure.messaging):
// registers the device with a hub of the hub stand-in, natively or with templates, for FCM or Baidu. The ids of
// the registrations this hub object made are kept, so that registering again updates them instead of adding more.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using StandIns;

namespace com.microsoft.windowsazure.messaging {
	public class NotificationHub {
		string notificationHubPath;
		string connectionString;
		string? nativeRegistrationId;
		readonly Dictionary<string, string> templateRegistrationIds = new Dictionary<string, string> ();

		public NotificationHub (string notificationHubPath, string connectionString, Context context)
		{
			this.notificationHubPath = notificationHubPath;
			this.connectionString = connectionString;
		}

		public string getConnectionString () => connectionString;
		public void setConnectionString (string connectionString) => this.connectionString = connectionString;
		public string getNotificationHubPath () => notificationHubPath;
		public void setNotificationHubPath (string notificationHubPath) => this.notificationHubPath = notificationHubPath;

		public Registration register (string pnsHandle, string []? tags)
			=> Save (new FcmNativeRegistration (), "fcm", Required (pnsHandle, nameof (pnsHandle)), tags, null, null);

		public TemplateRegistration registerTemplate (string pnsHandle, string templateName, string template, string []? tags)
			=> Save (new FcmTemplateRegistration (templateName, template), "fcm", Required (pnsHandle, nameof (pnsHandle)), tags, templateName, template);

		public Registration registerBaidu (string userId, string channelId, string []? tags)
			=> Save (new BaiduNativeRegistration (), "baidu", BaiduHandle (userId, channelId), tags, null, null);

		public TemplateRegistration registerBaiduTemplate (string userId, string channelId, string templateName, string template, string []? tags)
			=> Save (new BaiduTemplateRegistration (templateName, template), "baidu", BaiduHandle (userId, channelId), tags, templateName, template);

		/// <summary>Removes the native registration this hub object made.</summary>
		public void unregister ()
		{
			if (nativeRegistrationId == null)
				return;
			Hub ().DeleteRegistration (nativeRegistrationId);
			nativeRegistrationId = null;
		}

		/// <summary>Removes the template registration of that name this hub object made.</summary>
		public void unregisterTemplate (string templateName)
		{
			if (templateRegistrationIds.Remove (templateName, out var id))
				Hub ().DeleteRegistration (id);
		}

		/// <summary>Removes every registration of the hub for that PNS handle.</summary>
		public void unregisterAll (string pnsHandle)
		{
			Required (pnsHandle, nameof (pnsHandle));
			var hub = Hub ();
			foreach (var registration in hub.Registrations.Where (r => r.PnsHandle == pnsHandle)) {
				hub.DeleteRegistration (registration.Id);
				if (registration.Id == nativeRegistrationId)
					nativeRegistrationId = null;
				if (registration.TemplateName != null && templateRegistrationIds.GetValueOrDefault (registration.TemplateName) == registration.Id)
					templateRegistrationIds.Remove (registration.TemplateName);
			}
		}

		T Save<T> (T registration, string platform, string pnsHandle, string []? tags, string? templateName, string? template) where T : Registration
		{
			var hub = Hub ();
			var id = (templateName == null ? nativeRegistrationId : templateRegistrationIds.GetValueOrDefault (templateName)) ?? hub.NewRegistrationId ();
			var stored = hub.PutRegistration (new StoredRegistration (id, platform, pnsHandle, tags ?? Array.Empty<string> (), templateName, template));
			if (templateName == null)
				nativeRegistrationId = id;
			else
				templateRegistrationIds [templateName] = id;
			var endpoint = HubService.Parse (connectionString) ["Endpoint"].TrimEnd ('/').Replace ("sb://", "https://");
			registration.Load (stored, notificationHubPath, $"{endpoint}/{notificationHubPath}/Registrations/{id}");
			return registration;
		}

		/// <summary>The hub that this hub object's requests reach; a refused request raises NotificationHubException.</summary>
		HubService.Hub Hub ()
		{
			try {
				return HubService.Connect (connectionString, notificationHubPath);
			} catch (HubServiceException e) {
				throw new NotificationHubException (e.Body, e.StatusCode);
			}
		}

		static string Required (string? value, string name)
			=> string.IsNullOrEmpty (value) ? throw new ArgumentException ($"{name} must not be null or empty.") : value;

		/// <summary>A Baidu device is reached through its user id and channel id together.</summary>
		static string BaiduHandle (string userId, string channelId)
			=> Required (userId, nameof (userId)) + "-" + Required (channelId, nameof (channelId));
	}
}
