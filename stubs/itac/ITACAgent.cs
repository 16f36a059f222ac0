// Stands in for the Java library com.dramebex.itac (a working replacement): the integrity agent. init reads
// the vouchers of a folder; check looks at the stand-in device (its file system root is ITAC_DEVICE_ROOT,
// default /: an su binary, a hooking framework's files) and at the vouchers read at init, and calls the
// listener back only when nothing is raised.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace com.dramebex.itac {
	public sealed class ITACAgent {
		/// <summary>Where an su binary lies on a rooted Android device.</summary>
		static readonly string [] suPaths = {
			"system/bin/su", "system/xbin/su", "system/sbin/su", "sbin/su", "su/bin/su", "vendor/bin/su",
			"data/local/su", "data/local/bin/su", "data/local/xbin/su",
		};

		/// <summary>Where a known hooking framework leaves its files on an Android device.</summary>
		static readonly string [] hookPaths = {
			"system/framework/XposedBridge.jar", "system/lib/libxposed_art.so", "system/lib/libsubstrate.so",
			"system/lib64/libsubstrate.so", "data/local/tmp/frida-server", "data/local/tmp/re.frida.server",
		};

		/// <summary>Each voucher read at init, by path, with the hash of its bytes; null until init succeeds.</summary>
		Dictionary<string, byte []>? vouchers;
		bool closed;

		public static string getVersion () => "1.0.0-stand-in";

		static string DeviceRoot ()
			=> Environment.GetEnvironmentVariable ("ITAC_DEVICE_ROOT") is { Length: > 0 } root ? root : "/";

		/// <summary>True when any of these files lies under the stand-in device's root.</summary>
		static bool OnDevice (string [] paths) => paths.Any (p => File.Exists (Path.Combine (DeviceRoot (), p)));

		public string getDeviceID ()
		{
			var machineId = Path.Combine (DeviceRoot (), "etc/machine-id");
			return File.Exists (machineId) ? File.ReadAllText (machineId).Trim () : Environment.MachineName;
		}

		public ITACResult init (ITACInitOptions? options)
		{
			var folder = options?.getVoucherFileFolderPath ();
			if (options?.getContext () == null || folder == null)
				return ITACResult.ITAC_E_INVALID_PARAM;
			if (vouchers != null)
				return ITACResult.ITAC_E_OPERATION_NOT_ALLOWED;
			if (!Directory.Exists (folder))
				return ITACResult.ITAC_E_FILE_NOT_FOUND;
			var files = Directory.GetFiles (folder).Where (f => Path.GetFileName (f).Contains ("acv")).ToArray ();
			if (files.Length == 0)
				return ITACResult.ITAC_E_FILE_NOT_FOUND;
			vouchers = files.ToDictionary (f => f, Hash);
			return ITACResult.ITAC_OK;
		}

		public ITACResult check (ITACAgentListener? listener, object? token, ITACStatus? status)
		{
			if (vouchers == null || closed)
				return ITACResult.ITAC_E_OPERATION_NOT_ALLOWED;
			if (listener == null || status == null)
				return ITACResult.ITAC_E_INVALID_PARAM;
			status.bits = ITACStatus.ITAC_S_NONE;
			if (OnDevice (suPaths))
				status.bits |= ITACStatus.ITAC_S_ROOT_DETECTED;
			if (Debugger.IsAttached)
				status.bits |= ITACStatus.ITAC_S_DEBUG_DETECTED;
			if (OnDevice (hookPaths))
				status.bits |= ITACStatus.ITAC_S_HOOK_DETECTED;
			if (vouchers.Any (v => !File.Exists (v.Key) || !Hash (v.Key).AsSpan ().SequenceEqual (v.Value)))
				status.bits |= ITACStatus.ITAC_S_IV_CHECK_FAILED;
			if (status.bits != ITACStatus.ITAC_S_NONE)
				return ITACResult.ITAC_E_FAIL;
			listener.onCheckPassed (token);
			return ITACResult.ITAC_OK;
		}

		public ITACResult close ()
		{
			if (vouchers == null || closed)
				return ITACResult.ITAC_E_OPERATION_NOT_ALLOWED;
			closed = true;
			return ITACResult.ITAC_OK;
		}

		static byte [] Hash (string path) => SHA256.HashData (File.ReadAllBytes (path));
	}
}
