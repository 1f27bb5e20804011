namespace Maui.FenmeVel.Android {
	public class Resource : _Microsoft.Android.Resource.Designer.Resource {
	}
}
