// Stand-in for UnityEngine.SceneManagement, written for the host's side of this project: loading
// a scene replaces the current one; the stand-in has no scene contents to load, so it only
// destroys the objects not kept by DontDestroyOnLoad.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            EngineLoop.LoadLevel();
        }
    }
}
