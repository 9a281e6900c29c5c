// Stand-in for Unity's UnityEngine.Video: the project only imports the namespace, so it holds one
// internal placeholder for the namespace to exist.
namespace UnityEngine.Video
{
    internal static class VideoModule { }
}
