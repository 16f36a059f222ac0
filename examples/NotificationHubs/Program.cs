// The example of Azure.NotificationHubs.Droid: "register" runs the registration API, "install" the
// installation API, each against the hub stand-in.
using System;

static class Program {
	static int Main (string [] args)
	{
		switch (args.Length > 0 ? args [0] : "") {
		case "register" when args.Length >= 4:
			return Registrations.Run (args [1], args [2], args [3], args [4..]);
		case "install" when args.Length >= 3:
			return Installations.Run (args [1], args [2], args [3..]);
		}
		Console.Error.WriteLine ("usage: register <hub path> <connection string> <pns handle> [tags...]");
		Console.Error.WriteLine ("       install <hub name> <connection string> [tags...]");
		return 2;
	}
}
