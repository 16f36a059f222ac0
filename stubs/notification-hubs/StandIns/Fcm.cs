// Plain stand-in for Firebase Cloud Messaging (FCM): it gives each app a push-channel token, the same for the
// app at each request, and delivers push messages to the receiver the app set (on a device, the app's messaging
// service; here the notification-hub library's). The host's part (the example, a test) delivers the messages.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Content;

namespace StandIns {
	/// <summary>A push message as FCM delivers it.</summary>
	public sealed record PushMessage (string? Title, string? Body, IReadOnlyDictionary<string, string> Data);

	public static class Fcm {
		static readonly ConditionalWeakTable<Context, string> tokens = new ConditionalWeakTable<Context, string> ();
		static readonly ConditionalWeakTable<Context, Action<PushMessage>> receivers = new ConditionalWeakTable<Context, Action<PushMessage>> ();

		/// <summary>The app's push-channel token.</summary>
		public static string GetToken (Context app) => tokens.GetValue (app, _ => "fcm-" + Guid.NewGuid ().ToString ("N"));

		/// <summary>Sets the app's receiver of push messages, in place of the one before.</summary>
		public static void Listen (Context app, Action<PushMessage> receiver) => receivers.AddOrUpdate (app, receiver);

		/// <summary>Delivers a push message to the app; an app with no receiver does not get it.</summary>
		public static void Deliver (Context app, PushMessage message)
		{
			if (receivers.TryGetValue (app, out var receiver))
				receiver (message);
		}
	}
}
