// Stand-in for Unity's UnityEngine.Vector2Int value type: two ints.
namespace UnityEngine
{
    public struct Vector2Int
    {
        public int x, y;

        public Vector2Int(int x, int y)
        {
            this.x = x; this.y = y;
        }
    }
}
