// Stand-in declarations for Boo.Lang (UnityScript's runtime) and LitJson: the scripts import them
// and call nothing of them, and NuGet serves neither. Only what lets the imports resolve.
namespace Boo.Lang.Runtime {
	public static class RuntimeServices {
	}
}

namespace LitJson {
	public static class JsonMapper {
	}
}
