// Stand-in for Unity's UnityEngine.SceneManagement: loads complete at the end of Engine.Frame.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        internal Scene(int buildIndex, string name)
        {
            this.buildIndex = buildIndex;
            this.name = name;
        }

        public int buildIndex { get; }

        public string name { get; }
    }

    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) => Engine.loading = sceneBuildIndex;

        public static Scene GetActiveScene() => Engine.scene;
    }
}
