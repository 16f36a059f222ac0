// Stand-in for the Android host: the few Android and Java framework classes the bindings and their
// stub libraries use, doing their work over .NET. Each is its own Java object in the object table.
using System;
using System.IO;
using System.Linq;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object {
		/// <summary>
		/// The app's assets: the folder named by ANDROID_ASSETS_DIR, else Assets beside the program.
		/// </summary>
		public virtual Res.AssetManager? Assets
			=> new Res.AssetManager (Environment.GetEnvironmentVariable ("ANDROID_ASSETS_DIR") is { Length: > 0 } folder
				? folder : Path.Combine (AppContext.BaseDirectory, "Assets"));
	}
}

namespace Android.Content.Res {
	[Register ("android/content/res/AssetManager", DoNotGenerateAcw = true)]
	public sealed class AssetManager : Java.Lang.Object {
		readonly string root;

		internal AssetManager (string root)
		{
			this.root = root;
		}

		/// <summary>The names of the assets in a folder of the assets, sorted; none when it is missing.</summary>
		public string []? List (string path)
		{
			var folder = Path.Combine (root, path);
			if (!Directory.Exists (folder))
				return Array.Empty<string> ();
			return Directory.GetFileSystemEntries (folder).Select (Path.GetFileName).OrderBy (n => n, StringComparer.Ordinal).ToArray ()!;
		}

		public Stream Open (string fileName) => File.OpenRead (Path.Combine (root, fileName));
	}
}

namespace Android.App {
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Content.Context {
		static readonly Application app = new Application ();

		/// <summary>The app's context: its Application object, as on a device.</summary>
		public static Content.Context Context => app;

		/// <summary>
		/// Android gives each app a data folder of its own, made at install. Here the program is the app:
		/// its data folder, Environment.SpecialFolder.ApplicationData, is the one named by ANDROID_DATA_DIR,
		/// else AppData beside the program, set before any app code runs.
		/// </summary>
		[System.Runtime.CompilerServices.ModuleInitializer]
		internal static void Install ()
		{
			var folder = Environment.GetEnvironmentVariable ("ANDROID_DATA_DIR") is { Length: > 0 } data ? data : Path.Combine (AppContext.BaseDirectory, "AppData");
			Environment.SetEnvironmentVariable ("XDG_CONFIG_HOME", Path.GetFullPath (folder));
			Directory.CreateDirectory (folder);
		}
	}
}

namespace Java.IO {
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object {
		readonly string path;

		public File (string pathname)
		{
			path = pathname;
		}

		public File (string? parent, string child)
		{
			path = parent == null ? child : Path.Combine (parent, child);
		}

		public string Name => Path.GetFileName (path);

		public string AbsolutePath => Path.GetFullPath (path);

		public bool Exists () => System.IO.File.Exists (path) || Directory.Exists (path);

		public File []? ListFiles ()
			=> Directory.Exists (path) ? Directory.GetFileSystemEntries (path).Select (p => new File (p)).ToArray () : null;

		/// <summary>Deletes a file, or a folder only when it is empty.</summary>
		public bool Delete ()
		{
			if (System.IO.File.Exists (path)) {
				System.IO.File.Delete (path);
				return true;
			}
			if (Directory.Exists (path) && !Directory.EnumerateFileSystemEntries (path).Any ()) {
				Directory.Delete (path);
				return true;
			}
			return false;
		}
	}
}

namespace Java.Util {
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object {
		public Date (long milliseconds)
		{
			Time = milliseconds;
		}

		/// <summary>Milliseconds since 1970-01-01 UTC.</summary>
		public long Time { get; }

		public override string ToString () => DateTimeOffset.FromUnixTimeMilliseconds (Time).ToString ("u");
	}
}

namespace Java.Net {
	[Register ("java/net/URI", DoNotGenerateAcw = true)]
	public sealed class URI : Java.Lang.Object {
		readonly Uri uri;

		public URI (string str)
		{
			uri = new Uri (str, UriKind.RelativeOrAbsolute);
		}

		public override string ToString () => uri.OriginalString;
	}
}

namespace Org.W3c.Dom {
	[Register ("org/w3c/dom/Document", "", "")]
	public interface IDocument : IJavaObject {
	}

	[Register ("org/w3c/dom/Element", "", "")]
	public interface IElement : IJavaObject {
	}
}

namespace _Microsoft.Android.Resource.Designer {
	/// <summary>The app's resource ids; this app has none.</summary>
	public class Resource {
	}
}
