// Stand-in for DevLocker's SceneReference: a scene picked in the inspector, stored as its asset path.
using System;
using System.IO;

namespace DevLocker.Utils
{
    [Serializable]
    public class SceneReference
    {
        public string ScenePath = string.Empty;

        public SceneReference() { }

        public SceneReference(string scenePath)
        {
            ScenePath = scenePath;
        }

        /// <summary>The file name without folder and extension ("Assets/Scenes/Title.unity" -> "Title").</summary>
        public string SceneName => Path.GetFileNameWithoutExtension(ScenePath);
    }
}
