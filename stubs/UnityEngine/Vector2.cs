// Stand-in for Unity's UnityEngine.Vector2 value type: two floats.
namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x; this.y = y;
        }
    }
}
