// The "Suprematism" scene.
namespace GameStart
{
    static partial class Scenes
    {
        static void Suprematism()
        {
            MainCamera();
        }
    }
}
