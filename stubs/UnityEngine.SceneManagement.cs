// Stand-in for Unity's UnityEngine.SceneManagement: the scene loader, over the same loop.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Application.LoadLevel(sceneName);
    }
}
