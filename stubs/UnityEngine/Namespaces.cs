// Stand-in for the Unity engine: scripts name these namespaces in `using` and call nothing in
// them, so each holds one empty type only to exist.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ISocialPlatform
    {
    }
}
