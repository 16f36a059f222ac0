// The registration API part of the example: registers the device natively and with a template on the hub
// stand-in, prints both registrations, then unregisters them.
using System;
using System.Linq;
using StandIns;
using WindowsAzure.Messaging;

static class Registrations {
	public static int Run (string hubPath, string connectionString, string pnsHandle, string [] tags)
	{
		// Built with the application context; this one hub object serves both registrations and
		// both unregister calls.
		var hub = new NotificationHub (hubPath, connectionString, Android.App.Application.Context);
		try {
			var native = hub.Register (pnsHandle, tags);
			Print ("native", native);
			// Registers under the template name "greeting"; that name is later read back from the
			// returned registration for UnregisterTemplate.
			var template = hub.RegisterTemplate (pnsHandle, "greeting", "{\"data\":{\"message\":\"$(message)\"}}", tags);
			Print ("template", template);
			Console.WriteLine ($"hub {hub.NotificationHubPath} holds {Held (hub, pnsHandle)} registrations for {pnsHandle}");

			hub.Unregister ();
			hub.UnregisterTemplate (template.TemplateName!);
			Console.WriteLine ($"unregistered; hub holds {Held (hub, pnsHandle)} registrations for {pnsHandle}");
			return 0;
		} catch (Java.Lang.Exception e) {
			// Only Java exceptions are caught. A NotificationHubException also reports its status
			// code, and in either case the exit code is 1.
			Console.Error.WriteLine (e is NotificationHubException refused ? $"refused with {refused.StatusCode}: {e.Message}" : e.Message);
			return 1;
		}
	}

	static void Print (string kind, Registration registration)
		=> Console.WriteLine ($"{kind} registration {registration.RegistrationId}: type {registration.GetRegistrationType ()}, "
			+ $"tags [{string.Join (", ", registration.Tags!)}], expires {registration.ExpirationTime}, {registration.URI}");

	/// <summary>
	/// Opens its own connection from the hub's connection string and path, then counts the
	/// registrations whose PnsHandle equals the given handle exactly.
	/// </summary>
	static int Held (NotificationHub hub, string pnsHandle)
		=> HubService.Connect (hub.ConnectionString, hub.NotificationHubPath).Registrations.Count (r => r.PnsHandle == pnsHandle);
}
