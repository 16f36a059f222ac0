using System;
using System.IO;
using System.Linq;
using ACA.Android;
using Com.Dramebex.Itac;
using Xunit;

namespace BackEnd.Tests {
	/// <summary>The integrity check, through ITACWrapper and the bindings, on the itac stand-in.</summary>
	public class ItacTests {
		[Fact]
		public void Initialize_copies_the_vouchers_and_deletes_only_stale_ones ()
		{
			using var device = new Device ();
			// A stale voucher and an unrelated file already sit in the data folder, and the assets
			// hold a file that is not a voucher.
			File.WriteAllText (Path.Combine (device.Data, "old.acv"), "stale");
			File.WriteAllText (Path.Combine (device.Data, "settings.xml"), "kept");
			File.WriteAllText (Path.Combine (device.Assets, "notes.txt"), "not a voucher");

			Assert.Same (ITACResult.ItacOk, new ITACWrapper ().Initialize ());
			// Only .acv files are touched: the stale voucher is gone, settings.xml is kept and
			// notes.txt is not copied. The names are sorted because GetFiles returns them in no
			// fixed order.
			Assert.Equal (new [] { "a.acv", "settings.xml" }, Directory.GetFiles (device.Data).Select (Path.GetFileName).Order ());
			Assert.Equal (Device.Voucher, File.ReadAllBytes (Path.Combine (device.Data, "a.acv")));
		}

		[Fact]
		public void Initialize_on_a_first_run_makes_the_data_folder_and_copies_into_it ()
		{
			using var device = new Device ();
			// As before the app's first run, the data folder does not exist yet.
			Directory.Delete (device.Data);

			Assert.Same (ITACResult.ItacOk, new ITACWrapper ().Initialize ());
			Assert.Equal (Device.Voucher, File.ReadAllBytes (Path.Combine (device.Data, "a.acv")));
		}

		[Fact]
		public void Without_a_voucher_initialize_finds_none_and_check_is_not_allowed ()
		{
			using var device = new Device ();
			// The only voucher in the assets is removed.
			File.Delete (Path.Combine (device.Assets, "a.acv"));
			var wrapper = new ITACWrapper ();

			Assert.Same (ITACResult.ItacEFileNotFound, wrapper.Initialize ());
			// Check refuses because Initialize failed, and it leaves passed false.
			Assert.Same (ITACResult.ItacEOperationNotAllowed, wrapper.Check (out bool passed, out _));
			Assert.False (passed);
		}

		/// <summary>
		/// An empty fault is the sound device. Every other value damages the device in one way,
		/// after Initialize has succeeded.
		/// </summary>
		[Theory]
		[InlineData ("")]
		[InlineData ("voucher changed")]
		[InlineData ("rooted")]
		[InlineData ("hooked")]
		public void Check_passes_only_on_a_sound_device (string fault)
		{
			using var device = new Device ();
			var wrapper = new ITACWrapper ();
			Assert.Same (ITACResult.ItacOk, wrapper.Initialize ());
			if (fault == "voucher changed")
				File.WriteAllText (Path.Combine (device.Data, "a.acv"), "forged");
			if (fault is "rooted" or "hooked") {
				// A su binary makes the device rooted, and an Xposed bridge jar makes it hooked.
				// An empty file is enough for either.
				string path = Path.Combine (device.Root, fault == "rooted" ? "system/xbin/su" : "system/framework/XposedBridge.jar");
				Directory.CreateDirectory (Path.GetDirectoryName (path)!);
				File.WriteAllText (path, "");
			}

			var result = wrapper.Check (out bool passed, out ITACStatus status);

			Assert.Same (fault == "" ? ITACResult.ItacOk : ITACResult.ItacEFail, result);
			Assert.Equal (fault == "", passed);
			// Each fault raises only its own flag, and debugging is detected in none of these
			// cases.
			Assert.Equal ((fault == "rooted", false, fault == "hooked", fault == "voucher changed"),
				(status.IsRooted, status.IsDebugDetected, status.IsHookDetected, status.IsIVFailed));
		}

		[Fact]
		public void Agent_tells_its_facts_and_closes ()
		{
			using var device = new Device ();
			// Init is given the data folder itself, with a file already at a.acv.
			File.WriteAllText (Path.Combine (device.Data, "a.acv"), "voucher");
			Directory.CreateDirectory (Path.Combine (device.Root, "etc"));
			// The device id comes from this file. DeviceID returns device-1, so the trailing
			// newline is dropped.
			File.WriteAllText (Path.Combine (device.Root, "etc/machine-id"), "device-1\n");
			var agent = new ITACAgent ();
			var options = new ITACInitOptions (Android.App.Application.Context, device.Data);

			Assert.Same (ITACResult.ItacOk, agent.Init (options));
			// A second Init on the same agent is refused.
			Assert.Same (ITACResult.ItacEOperationNotAllowed, agent.Init (options));
			Assert.False (string.IsNullOrEmpty (ITACAgent.Version));
			Assert.Equal ("device-1", agent.DeviceID);
			Assert.Same (ITACResult.ItacOk, agent.Close ());
			// After Close, the agent refuses Check.
			Assert.Same (ITACResult.ItacEOperationNotAllowed, agent.Check (new ITACWrapper (), null, new ITACStatus ()));

			var values = ITACResult.Values ()!;
			// Values lists the five results in this order, each with a distinct value. ValueOf
			// finds a result by that name and throws for any other.
			Assert.Equal (new [] { "ITAC_OK", "ITAC_E_FAIL", "ITAC_E_FILE_NOT_FOUND", "ITAC_E_INVALID_PARAM", "ITAC_E_OPERATION_NOT_ALLOWED" },
				values.Select (v => v.ToString ()));
			Assert.Equal (values.Length, values.Select (v => v.Value).Distinct ().Count ());
			Assert.Same (ITACResult.ItacEFail, ITACResult.ValueOf ("ITAC_E_FAIL"));
			Assert.Throws<Java.Lang.Exception> (() => ITACResult.ValueOf ("ITAC_E_UNKNOWN"));
		}

		/// <summary>
		/// A stand-in device of its own: its file system root, the app's assets (holding data/a.acv) and the
		/// app's data folder, made as at install; the settings are restored when it is disposed.
		/// </summary>
		sealed class Device : IDisposable {
			public static readonly byte [] Voucher = { 1, 2, 3 };
			static readonly string [] settings = { "ITAC_DEVICE_ROOT", "ANDROID_ASSETS_DIR", "XDG_CONFIG_HOME" };

			readonly string folder = Directory.CreateTempSubdirectory ("itac-").FullName;
			/// <summary>
			/// Field initializers run before the constructor body, so these are the values from
			/// before this Device changes them. Dispose puts them back, and a null removes the
			/// variable.
			/// </summary>
			readonly string? [] saved = settings.Select (Environment.GetEnvironmentVariable).ToArray ();

			/// <summary>
			/// The settings are process-wide, so two Devices must not be alive at once. xUnit runs
			/// the tests of one class one at a time.
			/// </summary>
			public Device ()
			{
				Directory.CreateDirectory (Root);
				Directory.CreateDirectory (Assets);
				Directory.CreateDirectory (Data);
				File.WriteAllBytes (Path.Combine (Assets, "a.acv"), Voucher);
				// The assets setting names folder/assets, one level above Assets, so the voucher
				// is found there as data/a.acv.
				string [] values = { Root, Path.Combine (folder, "assets"), Data };
				for (int i = 0; i < settings.Length; i++)
					Environment.SetEnvironmentVariable (settings [i], values [i]);
			}

			public string Root => Path.Combine (folder, "device");
			public string Assets => Path.Combine (folder, "assets", "data");
			public string Data => Path.Combine (folder, "config");

			public void Dispose ()
			{
				for (int i = 0; i < settings.Length; i++)
					Environment.SetEnvironmentVariable (settings [i], saved [i]);
				// Removes everything the test wrote, recursively.
				Directory.Delete (folder, true);
			}
		}
	}
}
