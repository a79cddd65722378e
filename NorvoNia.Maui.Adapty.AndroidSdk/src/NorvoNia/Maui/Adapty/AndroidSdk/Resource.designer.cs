#pragma warning disable 1591

namespace NorvoNia.Maui.Adapty.AndroidSdk {
	
	
	public class Resource : global::_Microsoft.Android.Resource.Designer.Resource {
	}
}
