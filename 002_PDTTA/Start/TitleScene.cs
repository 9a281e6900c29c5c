// The "Title" scene.
namespace GameStart
{
    static partial class Scenes
    {
        static void Title()
        {
            MainCamera();
        }
    }
}
