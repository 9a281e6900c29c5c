// The "TheStyle" scene.
namespace GameStart
{
    static partial class Scenes
    {
        static void TheStyle()
        {
            MainCamera();
        }
    }
}
