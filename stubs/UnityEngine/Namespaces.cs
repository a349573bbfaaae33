// Stand-in for the Unity engine: the two namespaces the scripts import but do not use.
namespace UnityEngine.UI
{
	public class Text : Behaviour { }
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager { }
}
