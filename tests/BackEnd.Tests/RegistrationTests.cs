/*
 * Drives NotificationHub through its public register and unregister calls, then reads back what
 * HubService holds for the same hub path to check the outcome. Each test builds hubs with NewHub
 * and inspects stored registrations with Held, which always connects with full access. Tests cover
 * building connection strings, native, template and Baidu registrations, updates, removal by hub
 * or by handle, and refused or invalid input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Net;
using StandIns;
using WindowsAzure.Messaging;
using Xunit;

namespace BackEnd.Tests {
	/// <summary>The registration API, through the bindings, on the hub stand-in.</summary>
	public class RegistrationTests {
		/// <summary>
		/// Full-access connection string, which the first test expects the full-access builder to
		/// reproduce exactly.
		/// </summary>
		const string Full = "Endpoint=sb://tests.servicebus.windows.net/;SharedAccessKeyName=DefaultFullSharedAccessSignature;SharedAccessKey=secret";

		/// <summary>
		/// xUnit makes a new instance for every test, so each test gets its own hub path and Held
		/// sees only that test's registrations.
		/// </summary>
		readonly string path = "hub-" + Guid.NewGuid ().ToString ("N");

		NotificationHub NewHub (string connectionString = Full) => new NotificationHub (path, connectionString, Android.App.Application.Context);

		/// <summary>
		/// Reads through HubService with Full, not the hub's own string, so checks work even when
		/// the hub under test has a partial or listen-only string.
		/// </summary>
		IReadOnlyList<StoredRegistration> Held () => HubService.Connect (Full, path).Registrations;

		[Fact]
		public void Connection_strings_carry_endpoint_key_name_and_key ()
		{
			var endpoint = new URI ("sb://tests.servicebus.windows.net/");
			Assert.Equal ("Endpoint=sb://tests.servicebus.windows.net/;SharedAccessKeyName=app;SharedAccessKey=s1",
				ConnectionString.CreateUsingSharedAccessKey (endpoint, "app", "s1"));
			Assert.Equal (Full, ConnectionString.CreateUsingSharedAccessKeyWithFullAccess (endpoint, "secret"));
			var listen = ConnectionString.CreateUsingSharedAccessKeyWithListenAccess (endpoint, "s2");
			Assert.Contains ("SharedAccessKeyName=DefaultListenSharedAccessSignature;SharedAccessKey=s2", listen);
			// A listen-access string is enough for Register to return a registration.
			Assert.NotNull (NewHub (listen).Register ("handle"));
		}

		[Fact]
		public void Register_makes_a_native_registration_the_hub_holds ()
		{
			var registration = NewHub ().Register ("handle-1", "news", "sports");

			Assert.False (string.IsNullOrEmpty (registration.RegistrationId));
			Assert.Equal ("handle-1", registration.PNSHandle);
			Assert.Equal (new [] { "news", "sports" }, registration.Tags);
			Assert.Equal (path, registration.NotificationHubPath);
			// ExpirationTime is compared in Unix milliseconds and must lie after the current time.
			Assert.True (registration.ExpirationTime!.Time > DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ());
			Assert.EndsWith ($"/{path}/Registrations/{registration.RegistrationId}", registration.URI);
			Assert.Same (Registration.RegistrationType.Fcm, registration.GetRegistrationType ());
			var held = Assert.Single (Held ());
			Assert.Equal ((registration.RegistrationId, "handle-1"), (held.Id, held.PnsHandle));
		}

		[Fact]
		public void Register_template_carries_its_name_and_body ()
		{
			var registration = NewHub ().RegisterTemplate ("handle-1", "greeting", "{\"msg\":\"$(msg)\"}", "news");

			Assert.IsType<FcmTemplateRegistration> (registration);
			// The body is stored verbatim, with its $(msg) placeholder unexpanded.
			Assert.Equal (("greeting", "{\"msg\":\"$(msg)\"}"), (registration.TemplateName, registration.BodyTemplate));
			Assert.Equal (new [] { "news" }, registration.Tags);
			Assert.Equal ("greeting", Assert.Single (Held ()).TemplateName);
		}

		[Fact]
		public void Baidu_registrations_join_user_and_channel_ids ()
		{
			var hub = NewHub ();
			var native = hub.RegisterBaidu ("user", "channel", "news");
			var template = hub.RegisterBaiduTemplate ("user", "channel", "greeting", "{}");

			Assert.Same (Registration.RegistrationType.Baidu, native.GetRegistrationType ());
			Assert.Same (Registration.RegistrationType.Baidu, template.GetRegistrationType ());
			Assert.Equal ("greeting", template.TemplateName);
			// Both Baidu calls are stored with platform "baidu" and handle "user-channel", the
			// user and channel ids joined by a hyphen.
			Assert.All (Held (), r => Assert.Equal (("baidu", "user-channel"), (r.Platform, r.PnsHandle)));
			Assert.Equal (2, Held ().Count);
		}

		[Fact]
		public void Unregister_removes_what_this_hub_made_and_unregister_all_goes_by_handle ()
		{
			var hub = NewHub ();
			hub.Register ("handle-1");
			hub.RegisterTemplate ("handle-1", "a", "{}");
			hub.RegisterTemplate ("handle-1", "b", "{}");
			var other = NewHub ().Register ("handle-2");

			hub.Unregister ();
			hub.UnregisterTemplate ("a");
			// Unregister removed only this hub's native registration and UnregisterTemplate only
			// template "a", leaving template "b" and the other hub's native registration, in that
			// order.
			Assert.Equal (new [] { "b", null }, Held ().Select (r => r.TemplateName));

			// UnregisterAll matches by handle, so template "b" goes too, while the handle-2
			// registration from another hub stays.
			hub.UnregisterAll ("handle-1");
			Assert.Equal (other.RegistrationId, Assert.Single (Held ()).Id);
		}

		[Fact]
		public void Registering_again_updates_the_registration ()
		{
			var hub = NewHub ();
			var first = hub.Register ("handle-1", "news");
			// A second Register on the same hub reuses the id and replaces handle and tags instead
			// of adding a registration.
			var again = hub.Register ("handle-2", "sports");

			Assert.Equal (first.RegistrationId, again.RegistrationId);
			var held = Assert.Single (Held ());
			Assert.Equal (("handle-2", "sports"), (held.PnsHandle, Assert.Single (held.Tags)));
		}

		[Fact]
		public void A_refused_request_raises_NotificationHubException_with_its_status ()
		{
			// This string has no SharedAccessKey part.
			var hub = NewHub ("Endpoint=sb://tests.servicebus.windows.net/;SharedAccessKeyName=DefaultFullSharedAccessSignature");

			var refused = Assert.Throws<NotificationHubException> (() => hub.Register ("handle-1"));
			Assert.Equal (401, refused.StatusCode);
			Assert.Contains ("SharedAccessKey", refused.Message);
			// A refused request stores nothing.
			Assert.Empty (Held ());
		}

		[Fact]
		public void An_empty_pns_handle_is_refused_before_any_request ()
		{
			var hub = NewHub ("no connection string");

			// Exactly Java.Lang.Exception: a request would have been refused as NotificationHubException.
			Assert.Throws<Java.Lang.Exception> (() => hub.Register (""));
			// A null handle is refused the same way as an empty one.
			Assert.Throws<Java.Lang.Exception> (() => hub.RegisterTemplate (null!, "a", "{}"));
		}

		[Fact]
		public void Hub_settings_are_read_and_changed ()
		{
			// Endpoint only; reading NotificationHubPath needs no request.
			var hub = NewHub ("Endpoint=sb://tests.servicebus.windows.net/");
			Assert.Equal (path, hub.NotificationHubPath);

			hub.ConnectionString = Full;
			// Settings changed after construction apply to the next request.
			hub.NotificationHubPath = path + "-moved";
			hub.Register ("handle-1");

			Assert.Equal (Full, hub.ConnectionString);
			Assert.Single (HubService.Connect (Full, path + "-moved").Registrations);
			// Nothing was stored under the original path.
			Assert.Empty (Held ());
		}
	}
}
