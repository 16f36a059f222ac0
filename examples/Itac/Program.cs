// The example of ACA: does the host's part (the app's assets folder; the host stand-in makes the app's data
// folder, as at install), then initialises the integrity agent through ITACWrapper, runs the check and shows the agent's facts.
using System;
using System.IO;
using ACA.Android;
using Android.App;
using Com.Dramebex.Itac;

static class Program {
	static void Main (string [] args)
	{
		var assets = Path.GetFullPath (args.Length > 0 ? args [0] : Path.Combine (AppContext.BaseDirectory, "Assets"));
		Environment.SetEnvironmentVariable ("ANDROID_ASSETS_DIR", assets);

		var wrapper = new ITACWrapper ();
		Console.WriteLine ($"Initialize: {wrapper.Initialize ()}");
		var result = wrapper.Check (out bool passed, out ITACStatus status);
		Console.WriteLine ($"Check: {result}, passed: {passed}");
		Console.WriteLine ($"Rooted: {status.IsRooted}, debug: {status.IsDebugDetected}, hook: {status.IsHookDetected}, IV failed: {status.IsIVFailed}");

		// ITACWrapper keeps its agent to itself, so the app's own agent, on the vouchers the wrapper copied, shows the facts.
		var agent = new ITACAgent ();
		var dataFolder = Environment.GetFolderPath (Environment.SpecialFolder.ApplicationData);
		Console.WriteLine ($"Agent init: {agent.Init (new ITACInitOptions (Application.Context, dataFolder))}");
		Console.WriteLine ($"Version: {ITACAgent.Version}, device ID: {agent.DeviceID}");
		Console.WriteLine ($"Close: {agent.Close ()}");
	}
}
