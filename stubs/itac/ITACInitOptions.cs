// Stands in for the Java library com.dramebex.itac (a working replacement): what init is given, the app's
// context and the folder that holds the voucher files.
using Android.Content;

namespace com.dramebex.itac {
	public sealed class ITACInitOptions {
		readonly Context? context;
		readonly string? voucherFileFolderPath;

		public ITACInitOptions (Context? context, string? voucherFileFolderPath)
		{
			this.context = context;
			this.voucherFileFolderPath = voucherFileFolderPath;
		}

		public Context? getContext () => context;

		public string? getVoucherFileFolderPath () => voucherFileFolderPath;
	}
}
