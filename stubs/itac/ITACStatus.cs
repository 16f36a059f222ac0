// Stands in for the Java library com.dramebex.itac (a working replacement): the status bits that check
// fills in.
namespace com.dramebex.itac {
	public sealed class ITACStatus {
		public const int ITAC_S_NONE = 0;
		public const int ITAC_S_ROOT_DETECTED = 1;
		public const int ITAC_S_IV_CHECK_FAILED = 16;
		public const int ITAC_S_DEBUG_DETECTED = 256;
		public const int ITAC_S_HOOK_DETECTED = 4096;

		/// <summary>Set by ITACAgent.check (package-private in Java).</summary>
		internal int bits = ITAC_S_NONE;

		public bool isRooted () => (bits & ITAC_S_ROOT_DETECTED) != 0;

		public bool isDebugDetected () => (bits & ITAC_S_DEBUG_DETECTED) != 0;

		public bool isHookDetected () => (bits & ITAC_S_HOOK_DETECTED) != 0;

		public bool isIVFailed () => (bits & ITAC_S_IV_CHECK_FAILED) != 0;
	}
}
