// Stands in for the Java library com.dramebex.itac (a working replacement): the listener the agent calls
// when a check passes, with the token the caller gave to check.
namespace com.dramebex.itac {
	public interface ITACAgentListener {
		void onCheckPassed (object? token);
	}
}
