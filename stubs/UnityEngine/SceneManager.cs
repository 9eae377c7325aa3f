// Stand-in for Unity's scene loading (UnityEngine.SceneManagement): the host's scene load, as the
// host loads another scene through the stand-in. Loading a scene replaces the current one; the
// stand-in has no scene contents to load, so it only destroys the objects not kept by
// DontDestroyOnLoad.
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
