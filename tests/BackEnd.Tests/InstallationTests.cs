/*
 * Tests the installation API on the one shared hub, through both its static members and their
 * Instance forms, side by side. Most tests start the hub through Start, make a change and read
 * back with Stored what the hub service holds. The stub's save copies the installation, runs the
 * visitors on the copy and passes it to the adapter, so the tests can compare the local state with
 * the stored state. Three tests skip the hub and drive the adapters directly: the hub adapter, the
 * push channel validation wrapper and the debounce wrapper, observed through RecordingAdapter and
 * Outcomes.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using StandIns;
using WindowsAzure.Messaging.NotificationHubs;
using Xunit;

namespace BackEnd.Tests {
	/// <summary>
	/// The installation API through the bindings, on the hub and FCM stand-ins. The library keeps one hub
	/// for the app, so each test starts it on a hub of its own and undoes the listeners and visitors it set.
	/// </summary>
	public class InstallationTests {
		/// <summary>
		/// A full-access connection string. Each test names a hub of its own, so the installations
		/// stored by different tests don't mix.
		/// </summary>
		const string ConnectionString = "Endpoint=sb://tests.servicebus.windows.net/;SharedAccessKeyName=DefaultFullSharedAccessSignature;SharedAccessKey=secret";

		/// <summary>
		/// Cast to Application because start and the adapters take one. The push test checks that a
		/// delivered push hands back this same object as its context.
		/// </summary>
		static Android.App.Application App => (Android.App.Application) Android.App.Application.Context;

		[Fact]
		public void Start_saves_the_installation_under_its_id_to_the_hub_or_through_the_adapter_given ()
		{
			var hub = Start ("start");
			// The id was made once, when the hub instance was created, unless an earlier test set
			// another, so it is read here rather than assumed.
			string id = NotificationHub.InstallationId!;
			Assert.Equal (id, NotificationHub.Instance.InstanceInstallationId);
			Assert.NotNull (hub.GetInstallation (id));

			// Starting again with another adapter keeps the installation and saves it exactly
			// once. Start calls save, and RecordingAdapter records synchronously.
			var adapter = new RecordingAdapter ();
			NotificationHub.Start (App, adapter);
			Assert.Equal (id, Assert.Single (adapter.Saved)!.InstallationId);
			// Setting the id saves again, so the newest record carries the new id. Later tests
			// look the id up afresh through Stored, so they still find their installation.
			NotificationHub.InstallationId = "device-11";
			Assert.Equal ("device-11", adapter.Saved.Last ()!.InstallationId);
		}

		[Fact]
		public void A_disabled_hub_saves_nothing_until_enabled ()
		{
			var hub = Start ("disabled");
			try {
				// While the hub is disabled, save returns before copying anything. The tag change
				// stays local, and the hub keeps the empty tag list that Start left.
				NotificationHub.Enabled = false;
				Assert.False (NotificationHub.Instance.InstanceEnabled);
				NotificationHub.AddTag ("while-disabled");
				Assert.Empty (Stored (hub).Tags);
				// Enabling saves at once, and that save carries the tag added while the hub was
				// disabled.
				NotificationHub.Instance.InstanceEnabled = true;
				Assert.Equal (new [] { "while-disabled" }, Stored (hub).Tags);
			} finally {
				// Restored even if an assertion fails. The failure test starts the hub without
				// Start, so it relies on the hub being enabled already.
				NotificationHub.Enabled = true;
			}
		}

		[Fact]
		public void Each_tag_change_saves_the_installation ()
		{
			var hub = Start ("tags");
			var instance = NotificationHub.Instance;
			// Checks one change three ways: its return value, the tags the hub stored and the tags
			// held locally, in insertion order.
			void Change (bool changed, Func<bool> change, params string [] tags)
			{
				Assert.Equal (changed, change ());
				Assert.Equal (tags, Stored (hub).Tags);
				Assert.Equal (tags, NotificationHub.Tags!.Cast<string> ());
			}

			Change (true, () => NotificationHub.AddTag ("a"), "a");
			// A duplicate tag returns false, and saveIf then skips the save.
			Change (false, () => NotificationHub.AddTag ("a"), "a");
			Change (true, () => NotificationHub.AddTags (new [] { "b", "c" }), "a", "b", "c");
			Change (true, () => instance.AddInstanceTag ("d"), "a", "b", "c", "d");
			Change (true, () => instance.AddInstanceTags (new [] { "e", "f" }), "a", "b", "c", "d", "e", "f");
			Change (true, () => NotificationHub.RemoveTag ("a"), "b", "c", "d", "e", "f");
			// Returns true because b was removed, even though x was absent. Only a call that
			// removes nothing returns false, as with x alone below.
			Change (true, () => NotificationHub.RemoveTags (new [] { "b", "x" }), "c", "d", "e", "f");
			Change (true, () => instance.RemoveInstanceTag ("c"), "d", "e", "f");
			Change (false, () => instance.RemoveInstanceTags (new [] { "x" }), "d", "e", "f");
			Assert.Equal (new [] { "d", "e", "f" }, instance.InstanceTags!.Cast<string> ());
			// d, e and f are present here, so the clear is a real change and the save reaches the
			// hub.
			instance.ClearInstanceTags ();
			Assert.Empty (Stored (hub).Tags);
			// The static ClearTags is checked the same way, with a tag added first so that there
			// is something to clear.
			NotificationHub.AddTag ("g");
			NotificationHub.ClearTags ();
			Assert.Empty (Stored (hub).Tags);
		}

		[Fact]
		public void Templates_are_set_read_and_removed_and_each_change_saves ()
		{
			var hub = Start ("templates");
			NotificationHub.SetTemplate ("greeting", new InstallationTemplate { Body = "{\"msg\":\"$(greeting)\"}" });
			NotificationHub.Instance.SetInstanceTemplate ("alert", new InstallationTemplate { Body = "{\"alert\":\"$(alert)\"}" });

			Assert.Equal ("{\"msg\":\"$(greeting)\"}", NotificationHub.GetTemplate ("greeting")?.Body);
			Assert.Equal ("{\"alert\":\"$(alert)\"}", NotificationHub.Instance.GetInstanceTemplate ("alert")?.Body);
			// The hub stores each template as its body string, keyed by the template's name.
			Assert.Equal ("{\"msg\":\"$(greeting)\"}", Stored (hub).Templates ["greeting"]);
			Assert.Equal ("{\"alert\":\"$(alert)\"}", Stored (hub).Templates ["alert"]);

			Assert.True (NotificationHub.RemoveTemplate ("greeting"));
			// Removing a name that is already gone returns false, as Dictionary.Remove does, and
			// saves nothing.
			Assert.False (NotificationHub.RemoveTemplate ("greeting"));
			Assert.True (NotificationHub.Instance.RemoveInstanceTemplate ("alert"));
			Assert.Null (NotificationHub.GetTemplate ("greeting"));
			Assert.False (Stored (hub).Templates.ContainsKey ("greeting") || Stored (hub).Templates.ContainsKey ("alert"));
		}

		[Fact]
		public void The_user_id_is_set_and_saved ()
		{
			var hub = Start ("user");
			// True because Start reset the user id to null, so alice is a change.
			Assert.True (NotificationHub.SetUserId ("alice"));
			Assert.Equal ("alice", NotificationHub.UserId);
			Assert.Equal ("alice", Stored (hub).UserId);

			Assert.True (NotificationHub.Instance.SetInstanceUserId ("bob"));
			// Setting the same id again returns false and skips the save.
			Assert.False (NotificationHub.Instance.SetInstanceUserId ("bob"));
			Assert.Equal ("bob", NotificationHub.Instance.InstanceUserId);
			Assert.Equal ("bob", Stored (hub).UserId);
		}

		[Fact]
		public void The_push_channel_comes_from_fcm_and_visitors_change_each_saved_installation ()
		{
			var hub = Start ("visitors");
			// The token FCM gives this app. The hub's own PushChannelVisitor writes it into every
			// saved copy.
			string token = Fcm.GetToken (App);
			Assert.Equal (token, NotificationHub.PushChannel);
			Assert.Equal (token, NotificationHub.Instance.InstancePushChannel);
			Assert.Equal (token, Stored (hub).PushChannel);

			var tagger = new TagVisitor { Tag = "visited" };
			// A second PushChannelVisitor with a fixed channel. Visitors added through UseVisitor
			// run after the hub's own one, so its channel replaces the FCM token in what is
			// stored.
			var channel = new PushChannelVisitor (App) { PushChannel = "channel-set" };
			try {
				NotificationHub.UseVisitor (tagger);
				NotificationHub.Instance.UseInstanceVisitor (channel);
				// The user id changes from null, so this saves and runs every visitor.
				NotificationHub.SetUserId ("someone");
				Assert.Equal (new [] { "visited" }, Stored (hub).Tags);
				Assert.Equal ("channel-set", Stored (hub).PushChannel);
				// The tag exists only in the saved copy, because save builds a fresh Installation
				// for the visitors and leaves the hub's own untouched.
				Assert.Empty (NotificationHub.Tags!);
			} finally {
				// Nothing removes a visitor, so both stay with the hub for the rest of the run and
				// are blanked instead. A TagVisitor with no Tag adds nothing.
				tagger.Tag = null;
				channel.PushChannel = null;
			}
		}

		[Fact]
		public void The_saved_events_hear_each_save_while_they_have_handlers ()
		{
			Start ("saved");
			var hub = NotificationHub.Instance;
			var saved = new List<string?> ();
			// Records the user id of each installation a save reports.
			EventHandler<IInstallationAdapter.EventArgs> handler = (sender, e) => saved.Add (e.P0!.UserId);

			hub.InstallationSaved += handler;
			NotificationHub.SetUserId ("first");
			hub.InstallationSaved -= handler;
			hub.InstanceInstallationSaved += handler;
			NotificationHub.SetUserId ("second");
			hub.InstanceInstallationSaved -= handler;
			// No handler is attached any more, so this save goes unrecorded and the list holds
			// only first and second.
			NotificationHub.SetUserId ("third");

			Assert.Equal (new [] { "first", "second" }, saved);
		}

		[Fact]
		public void A_refused_save_reaches_the_failure_listener_with_its_status_code ()
		{
			var errors = new List<Java.Lang.Exception?> ();
			// The handler is attached before Start, because Start saves at once and that save is
			// the one that fails.
			EventHandler<IInstallationAdapter.ErrorEventArgs> handler = (sender, e) => errors.Add (e.P0);
			NotificationHub.Instance.InstallationSaveFailure += handler;
			try {
				// This connection string has no SharedAccessKey, so the hub service refuses the
				// save with 401.
				NotificationHub.Start (App, "refused", "Endpoint=sb://tests.servicebus.windows.net/;SharedAccessKeyName=DefaultFullSharedAccessSignature");
			} finally {
				NotificationHub.Instance.InstallationSaveFailure -= handler;
			}

			// Exactly one error, carrying the status code, body and headers of the refusal.
			var refused = Assert.IsType<NotificationHubException> (Assert.Single (errors));
			Assert.Equal (401, refused.StatusCode);
			Assert.Contains ("SharedAccessKey", refused.ResponseBody);
			Assert.True (refused.ResponseHeaders!.ContainsKey ("WWW-Authenticate"));
		}

		[Fact]
		public void A_delivered_push_reaches_the_listener_with_the_app_context ()
		{
			Start ("push");
			var received = new List<NotificationEventArgs> ();
			EventHandler<NotificationEventArgs> handler = (sender, e) => received.Add (e);
			// Pushes that FCM delivers reach handlers of InstanceEvent. receive passes the
			// Application given to start as the context.
			NotificationHub.Instance.InstanceEvent += handler;
			try {
				// The push must arrive before Deliver returns, because the handler is detached
				// right after and the assertions below run without waiting.
				Fcm.Deliver (App, new PushMessage ("Title", "Body", new Dictionary<string, string> { ["key"] = "value" }));
			} finally {
				NotificationHub.Instance.InstanceEvent -= handler;
			}
			var push = Assert.Single (received);
			Assert.Same (App, push.Context);
			Assert.Equal (("Title", "Body", "value"), (push.Message!.Title, push.Message.Body, push.Message.Data! ["key"]));

			var listener = new PushListener ();
			// A listener object set directly receives the next push. A null body does not stop
			// delivery.
			NotificationHub.SetListener (listener);
			try {
				Fcm.Deliver (App, new PushMessage ("Second", null, new Dictionary<string, string> ()));
			} finally {
				// Cleared so that later deliveries in the run reach no listener from this test.
				NotificationHub.SetListener (null);
			}
			Assert.Equal ("Second", Assert.Single (listener.Titles));
		}

		[Fact]
		public void An_installation_is_saved_whole_through_the_hub_adapter_once_it_has_a_push_channel ()
		{
			// The installation already has a push channel, so the validation adapter can pass it
			// straight on. The assertions below rely on the save finishing before SaveInstallation
			// returns.
			var installation = new Installation {
				InstallationId = "device-18", PushChannel = "channel-18", UserId = "user-18", Expiration = new Java.Util.Date (1_800_000_000_000),
				Templates = new Dictionary<string, InstallationTemplate> { ["t"] = new InstallationTemplate { Body = "body" } },
			};
			// a and b are added, then a is removed, so only b should reach the hub.
			installation.AddTags (new [] { "a", "b" });
			installation.RemoveTag ("a");
			var outcomes = new Outcomes ();

			new PushChannelValidationAdapter (new NotificationHubInstallationAdapter (App, "adapter", ConnectionString))
				.SaveInstallation (installation, outcomes, outcomes);

			Assert.Same (installation, Assert.Single (outcomes.Saved));
			// A new connection to the same hub reads what the adapter wrote.
			var stored = HubService.Connect (ConnectionString, "adapter").GetInstallation ("device-18")!;
			// The Java Date of 1_800_000_000_000 ms comes back as the DateTimeOffset with the same
			// Unix milliseconds.
			Assert.Equal (("channel-18", "user-18", DateTimeOffset.FromUnixTimeMilliseconds (1_800_000_000_000)),
				(stored.PushChannel, stored.UserId, stored.Expiration));
			Assert.Equal (new [] { "b" }, stored.Tags);
			Assert.Equal ("body", stored.Templates ["t"]);
		}

		[Fact]
		public void Debounce_saves_a_burst_once_with_its_last_installation ()
		{
			var hub = HubService.Connect (ConnectionString, "debounce");
			var outcomes = new Outcomes ();
			// Waits 250 ms after a save before passing it on, so three saves made back to back
			// collapse into one.
			var debounce = new DebounceInstallationAdapter (App, new NotificationHubInstallationAdapter (App, "debounce", ConnectionString), 250);
			foreach (var user in new [] { "first", "second", "last" })
				debounce.SaveInstallation (new Installation { InstallationId = "device-debounce", UserId = user }, outcomes, outcomes);
			// The delay has not run out yet, so nothing has reached the hub.
			Assert.Null (hub.GetInstallation ("device-debounce"));

			// Waits up to 5 s for the debounced save, then another 500 ms, twice the delay, so
			// that any second save would have shown.
			Assert.True (SpinWait.SpinUntil (() => !outcomes.Saved.IsEmpty, 5000));
			Thread.Sleep (500);
			// Only the last installation of the burst is saved.
			Assert.Equal ("last", Assert.Single (outcomes.Saved)!.UserId);
			Assert.Equal ("last", hub.GetInstallation ("device-debounce")?.UserId);
		}

		[Fact]
		public void Push_channel_validation_waits_its_retries_for_a_channel_then_reports_an_error_and_saves_nothing ()
		{
			// Records what gets past validation, so the test can see which installations were
			// saved.
			var inner = new RecordingAdapter ();
			var outcomes = new Outcomes ();
			var late = new Installation { InstallationId = "late-channel" };
			// The channel is set only after SaveInstallation returns, so this save can succeed
			// only if the adapter checks again later.
			new PushChannelValidationAdapter (inner).SaveInstallation (late, outcomes, outcomes);
			late.PushChannel = "late";
			// Two retries and never a channel, so this one must end in an error and no save.
			new PushChannelValidationAdapter (inner, 2).SaveInstallation (new Installation { InstallationId = "no-channel" }, outcomes, outcomes);

			// Both outcomes come later, so the test waits up to 5 s for both of them.
			Assert.True (SpinWait.SpinUntil (() => !outcomes.Errors.IsEmpty && !inner.Saved.IsEmpty, 5000));
			// Exactly one save, of the late installation itself, and exactly one error, from the
			// installation that never got a channel.
			Assert.Same (late, Assert.Single (inner.Saved));
			Assert.NotNull (Assert.Single (outcomes.Errors));
		}

		[Fact]
		public void Beginning_an_installation_update_saves_the_installation_as_it_stands ()
		{
			Start ("update");
			var adapter = new RecordingAdapter ();
			// Counting starts here. start saves once, so Saved holds 1.
			NotificationHub.Start (App, adapter);
			// A change from the null user id that Start left, so it saves: 2.
			NotificationHub.SetUserId ("before-update");

			NotificationHub.BeginInstallationUpdate ();
			// Beginning an update saves at once even though nothing changed: 3, with the user id
			// as it stands.
			Assert.Equal ((3, "before-update"), (adapter.Saved.Count, adapter.Saved.Last ()!.UserId));
			NotificationHub.Instance.BeginInstanceInstallationUpdate ();
			// The instance form saves once more: 4.
			Assert.Equal (4, adapter.Saved.Count);
		}

		/// <summary>Starts the hub on the hub of this name, enabled, with no tags or user id left by another test.</summary>
		static HubService.Hub Start (string hubName)
		{
			// Set first, so that start's own save is not dropped by a hub another test left
			// disabled.
			NotificationHub.Enabled = true;
			NotificationHub.Start (App, hubName, ConnectionString);
			// ClearTags always saves, and SetUserId(null) saves when an id was set, so the hub
			// ends up holding a clean installation.
			NotificationHub.ClearTags ();
			NotificationHub.SetUserId (null);
			// A separate connection, used only to read what the hub stored.
			return HubService.Connect (ConnectionString, hubName);
		}

		/// <summary>
		/// Reads under the current installation id, which the first test changes, so the id is
		/// looked up on every call.
		/// </summary>
		static StoredInstallation Stored (HubService.Hub hub) => hub.GetInstallation (NotificationHub.InstallationId!)!;

		sealed class RecordingAdapter : Java.Lang.Object, IInstallationAdapter {
			/// <summary>
			/// Thread-safe queues, because the validation and debounce adapters may report after
			/// SaveInstallation returns while the test polls.
			/// </summary>
			public readonly ConcurrentQueue<Installation?> Saved = new ConcurrentQueue<Installation?> ();

			/// <summary>
			/// Records each installation and reports success at once. It never reports an error.
			/// </summary>
			public void SaveInstallation (Installation? p0, IInstallationAdapter.IListener? p1, IInstallationAdapter.IErrorListener? p2)
			{
				Saved.Enqueue (p0);
				p1?.OnInstallationSaved (p0);
			}
		}

		sealed class Outcomes : Java.Lang.Object, IInstallationAdapter.IListener, IInstallationAdapter.IErrorListener {
			public readonly ConcurrentQueue<Installation?> Saved = new ConcurrentQueue<Installation?> ();
			public readonly ConcurrentQueue<Java.Lang.Exception?> Errors = new ConcurrentQueue<Java.Lang.Exception?> ();

			public void OnInstallationSaved (Installation? p0) => Saved.Enqueue (p0);

			public void OnInstallationSaveError (Java.Lang.Exception? p0) => Errors.Enqueue (p0);
		}

		sealed class TagVisitor : Java.Lang.Object, IInstallationVisitor {
			public string? Tag;

			/// <summary>
			/// Adds Tag to every copy the hub has it visit, unless Tag is null.
			/// </summary>
			public void VisitInstallation (Installation? subject)
			{
				if (Tag != null)
					subject!.AddTag (Tag);
			}
		}

		sealed class PushListener : Java.Lang.Object, INotificationListener {
			public readonly List<string?> Titles = new List<string?> ();

			public void OnPushNotificationReceived (Android.Content.Context? context, NotificationMessage? message) => Titles.Add (message?.Title);
		}
	}
}
