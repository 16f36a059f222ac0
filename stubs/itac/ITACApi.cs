// Stands in for the Java library com.dramebex.itac (a working replacement): the library's API class,
// which the bindings only construct.
namespace com.dramebex.itac {
	public sealed class ITACApi {
	}
}
