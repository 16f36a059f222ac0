using Android.Runtime;

namespace ACA.Android {
	public class Resource : global::_Microsoft.Android.Resource.Designer.Resource {
		public Resource() : base () {}
	}
}
