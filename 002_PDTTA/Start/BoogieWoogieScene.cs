// The "BoogieWoogie" scene.
namespace GameStart
{
    static partial class Scenes
    {
        static void BoogieWoogie()
        {
            MainCamera();
        }
    }
}
