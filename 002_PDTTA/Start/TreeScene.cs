// The "Tree" scene.
namespace GameStart
{
    static partial class Scenes
    {
        static void Tree()
        {
            MainCamera();
        }
    }
}
