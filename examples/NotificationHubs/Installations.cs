// The installation API part of the example: starts the hub for the app, listens for saves, failures and pushes,
// adds the tags, sets a template and a user id, begins an installation update (one more save), prints the
// installation the hub stand-in then holds, and delivers one push message through the FCM stand-in, doing the
// host's part.
using System;
using System.Collections.Generic;
using System.Linq;
using StandIns;
using WindowsAzure.Messaging.NotificationHubs;

static class Installations {
	public static int Run (string hubName, string connectionString, string [] tags)
	{
		var app = (Android.App.Application) Android.App.Application.Context;
		var hub = NotificationHub.Instance;
		int failures = 0;
		hub.InstallationSaved += (sender, e) => Console.WriteLine ($"saved installation {e.P0?.InstallationId}");
		hub.InstallationSaveFailure += (sender, e) => {
			failures++;
			Console.WriteLine ($"save failed: {e.P0?.Message}");
		};
		hub.InstanceEvent += (sender, e) => Console.WriteLine ($"push received: {e.Message?.Title}: {e.Message?.Body} "
			+ string.Join (", ", e.Message?.Data?.Select (d => $"{d.Key}={d.Value}") ?? Array.Empty<string> ()));

		NotificationHub.Start (app, hubName, connectionString);
		NotificationHub.AddTags (tags);
		NotificationHub.SetTemplate ("message", new InstallationTemplate { Body = "{\"data\":{\"message\":\"$(message)\"}}" });
		NotificationHub.SetUserId ("user-1");
		NotificationHub.BeginInstallationUpdate ();
		if (failures > 0)
			return 1;

		var installation = HubService.Connect (connectionString, hubName).GetInstallation (NotificationHub.InstallationId!)!;
		Console.WriteLine ($"hub {hubName} holds installation {installation.InstallationId}");
		Console.WriteLine ($"  push channel: {installation.PushChannel}");
		Console.WriteLine ($"  tags: {string.Join (", ", installation.Tags)}");
		foreach (var template in installation.Templates)
			Console.WriteLine ($"  template {template.Key}: {template.Value}");
		Console.WriteLine ($"  user id: {installation.UserId}");

		Fcm.Deliver (app, new PushMessage ("Hello", "A message for this device", new Dictionary<string, string> { ["source"] = "example" }));
		return 0;
	}
}
