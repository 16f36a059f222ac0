// Working replacement of the Java notification-hub client library (package com.microsoft.windowsazure.messaging):
// the registration kinds. Fields keep the Java names, which the bindings read and write. Members Java
// declares protected are public here, where the host finds the methods a binding calls.
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Util;
using StandIns;

namespace com.microsoft.windowsazure.messaging {
	public abstract class Registration {
		protected string? mETag;
		protected string? mExpirationTime;
		protected string? mName;
		protected string? mNotificationHubPath;
		protected string? mPNSHandle;
		protected string? mRegistrationId;
		public RegistrationType? mRegistrationType;
		protected List<string> mTags = new List<string> ();
		protected string? mUpdated;
		protected string? mURI;
		readonly string payloadNodeName;

		protected Registration (RegistrationType type, string payloadNodeName)
		{
			mRegistrationType = type;
			this.payloadNodeName = payloadNodeName;
		}

		/// <summary>Takes what the hub stored: its id and expiration, the handle, tags and the registration's address.</summary>
		internal void Load (StoredRegistration stored, string notificationHubPath, string uri)
		{
			mRegistrationId = stored.Id;
			mPNSHandle = stored.PnsHandle;
			mTags = stored.Tags.ToList ();
			mExpirationTime = stored.Expiration.ToString ("o");
			mNotificationHubPath = notificationHubPath;
			mURI = uri;
		}

		public Date? getExpirationTime ()
			=> mExpirationTime == null ? null : new Date (DateTimeOffset.Parse (mExpirationTime).ToUnixTimeMilliseconds ());

		public string? getNotificationHubPath () => mNotificationHubPath;
		public string? getPNSHandle () => mPNSHandle;
		public string? getRegistrationId () => mRegistrationId;
		public List<string> getTags () => mTags;
		public string? getURI () => mURI;
		public RegistrationType? getRegistrationType () => mRegistrationType;

		/// <summary>The name of the node that carries this kind's payload in the hub's registration description.</summary>
		public string getSpecificPayloadNodeName () => payloadNodeName;

		public sealed class RegistrationType {
			public static readonly RegistrationType adm = new RegistrationType ("adm");
			public static readonly RegistrationType baidu = new RegistrationType ("baidu");
			public static readonly RegistrationType fcm = new RegistrationType ("fcm");
			public static readonly RegistrationType gcm = new RegistrationType ("gcm");
			public static readonly RegistrationType unknown = new RegistrationType ("unknown");

			readonly string enumName;

			RegistrationType (string name)
			{
				enumName = name;
			}

			public static RegistrationType [] values () => new [] { adm, baidu, fcm, gcm, unknown };

			/// <summary>
			/// An unknown name throws System.ArgumentException in this stub, where a Java enum's
			/// valueOf throws IllegalArgumentException.
			/// </summary>
			public static RegistrationType valueOf (string name)
				=> values ().FirstOrDefault (v => v.enumName == name) ?? throw new ArgumentException ($"No enum constant RegistrationType.{name}");

			public override string ToString () => enumName;
		}
	}

	public abstract class TemplateRegistration : Registration {
		protected string? mBodyTemplate;

		protected TemplateRegistration (RegistrationType type, string payloadNodeName, string templateName, string bodyTemplate) : base (type, payloadNodeName)
		{
			mName = templateName;
			mBodyTemplate = bodyTemplate;
		}

		public string? getTemplateName () => mName;
		public string? getBodyTemplate () => mBodyTemplate;
	}

	public class FcmNativeRegistration : Registration {
		internal FcmNativeRegistration () : base (RegistrationType.fcm, "FcmRegistrationDescription") { }
	}

	public class FcmTemplateRegistration : TemplateRegistration {
		internal FcmTemplateRegistration (string templateName, string bodyTemplate)
			: base (RegistrationType.fcm, "FcmTemplateRegistrationDescription", templateName, bodyTemplate) { }
	}

	public class BaiduNativeRegistration : Registration {
		internal BaiduNativeRegistration () : base (RegistrationType.baidu, "BaiduRegistrationDescription") { }
	}

	public class BaiduTemplateRegistration : TemplateRegistration {
		internal BaiduTemplateRegistration (string templateName, string bodyTemplate)
			: base (RegistrationType.baidu, "BaiduTemplateRegistrationDescription", templateName, bodyTemplate) { }
	}
}
