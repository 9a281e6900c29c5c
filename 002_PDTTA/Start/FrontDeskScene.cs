// The "FrontDesk" scene: the hub the game boots into.
namespace GameStart
{
    static partial class Scenes
    {
        static void FrontDesk()
        {
            MainCamera();
        }
    }
}
