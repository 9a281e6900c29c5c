// The "NewYorkCity" scene.
namespace GameStart
{
    static partial class Scenes
    {
        static void NewYorkCity()
        {
            MainCamera();
        }
    }
}
