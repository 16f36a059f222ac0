// Stands in for the Java library's class com.microsoft.windowsazure.messaging.notificationhubs.Installation
// (working replacement): what the hub holds for one device: id, push channel, tags, templates by name, user id
// and expiration.
using System.Collections.Generic;
using System.Linq;
using Java.Util;

namespace com.microsoft.windowsazure.messaging.notificationhubs {
	public class Installation {
		readonly List<string> tags = new List<string> ();
		Dictionary<string, InstallationTemplate> templates = new Dictionary<string, InstallationTemplate> ();
		string? installationId;
		string? pushChannel;
		string? userId;
		Date? expiration;

		public string? getInstallationId () => installationId;

		public void setInstallationId (string? id) => installationId = id;

		public string? getPushChannel () => pushChannel;

		public void setPushChannel (string? pushChannel) => this.pushChannel = pushChannel;

		public string? getUserId () => userId;

		public void setUserId (string? id) => userId = id;

		public Date? getExpiration () => expiration;

		public void setExpiration (Date? expiration) => this.expiration = expiration;

		public Dictionary<string, InstallationTemplate> getTemplates () => templates;

		public void setTemplates (IDictionary<string, InstallationTemplate> templates)
			=> this.templates = new Dictionary<string, InstallationTemplate> (templates);

		/// <summary>The tags, each once, in the order they were added.</summary>
		public IEnumerable<string> getTags () => tags.ToList ();

		/// <summary>True when the tag was not there yet.</summary>
		public bool addTag (string tag)
		{
			if (tags.Contains (tag))
				return false;
			tags.Add (tag);
			return true;
		}

		/// <summary>True when any tag was not there yet.</summary>
		public bool addTags (IEnumerable<string> tags) => tags.Count (addTag) > 0;

		public bool removeTag (string tag) => tags.Remove (tag);

		/// <summary>True when any tag was there.</summary>
		public bool removeTags (IEnumerable<string> tags) => tags.Count (removeTag) > 0;

		public void clearTags () => tags.Clear ();
	}
}
