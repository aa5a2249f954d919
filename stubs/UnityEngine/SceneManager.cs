// Stand-in for Unity, not the engine: loading a scene destroys the open scene's objects and builds
// the scene of that index from the list that the host registers in Engine.scenes, at the start of
// the next frame.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) => Engine.sceneToLoad = sceneBuildIndex;
    }
}
