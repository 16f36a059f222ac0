// Plain stand-in for the notification hub service: in memory, one hub per endpoint and hub path, holding
// registrations and installations. A request whose connection string lacks Endpoint, SharedAccessKeyName
// or SharedAccessKey is refused with 401, as the service refuses a request it cannot authorise.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace StandIns {
	/// <summary>A registration as the hub stores it; the hub sets its expiration.</summary>
	public sealed record StoredRegistration (string Id, string Platform, string PnsHandle, IReadOnlyList<string> Tags,
		string? TemplateName, string? Template, DateTimeOffset Expiration = default);

	/// <summary>An installation as the hub stores it.</summary>
	public sealed record StoredInstallation (string InstallationId, string? PushChannel, IReadOnlyList<string> Tags,
		IReadOnlyDictionary<string, string?> Templates, string? UserId, DateTimeOffset? Expiration);

	/// <summary>The hub's answer to a request it refused.</summary>
	public sealed class HubServiceException : Exception {
		public HubServiceException (int statusCode, string body, IReadOnlyDictionary<string, string> headers) : base ($"{statusCode} {body}")
		{
			StatusCode = statusCode;
			Body = body;
			Headers = headers;
		}

		public int StatusCode { get; }
		public string Body { get; }
		public IReadOnlyDictionary<string, string> Headers { get; }
	}

	public static class HubService {
		static readonly ConcurrentDictionary<(string endpoint, string path), Hub> hubs = new ();

		/// <summary>The hub that a request with this connection string and hub path reaches.</summary>
		public static Hub Connect (string? connectionString, string? hubPath)
		{
			var parts = Parse (connectionString);
			foreach (var name in new [] { "Endpoint", "SharedAccessKeyName", "SharedAccessKey" }) {
				if (!parts.TryGetValue (name, out var value) || value.Length == 0)
					throw new HubServiceException (401, $"Unauthorized: the connection string has no {name}.",
						new Dictionary<string, string> { ["WWW-Authenticate"] = "SharedAccessSignature" });
			}
			if (string.IsNullOrEmpty (hubPath))
				throw new HubServiceException (404, "Not found: no hub path.", new Dictionary<string, string> ());
			return hubs.GetOrAdd ((parts ["Endpoint"].TrimEnd ('/'), hubPath), _ => new Hub ());
		}

		/// <summary>The parts of a connection string: name=value pairs separated by semicolons.</summary>
		public static IReadOnlyDictionary<string, string> Parse (string? connectionString)
		{
			var parts = new Dictionary<string, string> (StringComparer.OrdinalIgnoreCase);
			foreach (var part in (connectionString ?? "").Split (';', StringSplitOptions.RemoveEmptyEntries)) {
				int equals = part.IndexOf ('=');
				if (equals > 0)
					parts [part.Substring (0, equals).Trim ()] = part.Substring (equals + 1).Trim ();
			}
			return parts;
		}

		public sealed class Hub {
			readonly ConcurrentDictionary<string, StoredRegistration> registrations = new ();
			readonly ConcurrentDictionary<string, StoredInstallation> installations = new ();
			long nextId;

			public string NewRegistrationId () => Interlocked.Increment (ref nextId).ToString ("D12");

			/// <summary>Creates the registration, or replaces the one with its id; registrations live 90 days.</summary>
			public StoredRegistration PutRegistration (StoredRegistration registration)
				=> registrations [registration.Id] = registration with { Expiration = DateTimeOffset.UtcNow.AddDays (90) };

			public bool DeleteRegistration (string id) => registrations.TryRemove (id, out _);

			public IReadOnlyList<StoredRegistration> Registrations => registrations.Values.OrderBy (r => r.Id, StringComparer.Ordinal).ToList ();

			/// <summary>Creates the installation, or replaces the one with its id.</summary>
			public void PutInstallation (StoredInstallation installation) => installations [installation.InstallationId] = installation;

			public StoredInstallation? GetInstallation (string id) => installations.TryGetValue (id, out var installation) ? installation : null;
		}
	}
}
