// Stand-in for Unity's UnityEngine.SceneManagement: scenes are built by the start's scene table
// (Engine.Scenes); a load unloads the active scene's objects (not those kept by DontDestroyOnLoad),
// builds the named scene in the next frame, then raises sceneLoaded.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        readonly int _handle;

        internal Scene(string name, int buildIndex, int handle)
        {
            this.name = name;
            this.buildIndex = buildIndex;
            _handle = handle;
        }

        public string name { get; }
        public int buildIndex { get; }

        public void GetRootGameObjects(List<GameObject> rootGameObjects)
        {
            rootGameObjects.Clear();
            rootGameObjects.AddRange(Engine.RootsOf(this));
        }

        public static bool operator ==(Scene a, Scene b) => a._handle == b._handle;
        public static bool operator !=(Scene a, Scene b) => a._handle != b._handle;
        public override bool Equals(object other) => other is Scene s && s == this;
        public override int GetHashCode() => _handle;
    }

    public enum LoadSceneMode
    {
        Single,
        Additive
    }

    public static class SceneManager
    {
        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

        internal static void RaiseSceneLoaded(Scene scene, LoadSceneMode mode) => sceneLoaded?.Invoke(scene, mode);

        public static Scene GetActiveScene() => Engine.ActiveScene;

        /// <summary>
        /// Only the active scene comes back as itself. Any other index gives a new Scene with
        /// handle 0, which equals every other such Scene, whereas Unity returns any loaded scene.
        /// </summary>
        public static Scene GetSceneByBuildIndex(int buildIndex) =>
            Engine.ActiveScene.buildIndex == buildIndex ? Engine.ActiveScene
            : new Scene(buildIndex >= 0 && buildIndex < Engine.Scenes.Count ? Engine.Scenes[buildIndex].Key : "", buildIndex, 0);

        public static void LoadScene(string sceneName) => LoadScene(sceneName, LoadSceneMode.Single);

        public static void LoadScene(string sceneName, LoadSceneMode mode) => Engine.RequestLoad(sceneName, mode, null);

        public static AsyncOperation LoadSceneAsync(string sceneName) => LoadSceneAsync(sceneName, LoadSceneMode.Single);

        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            var op = new AsyncOperation();
            Engine.RequestLoad(sceneName, mode, op);
            return op;
        }
    }
}
