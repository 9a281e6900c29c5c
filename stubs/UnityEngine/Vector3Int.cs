// Stand-in for Unity's UnityEngine.Vector3Int value type: three ints.
namespace UnityEngine
{
    public struct Vector3Int
    {
        public int x, y, z;

        public Vector3Int(int x, int y, int z)
        {
            this.x = x; this.y = y; this.z = z;
        }
    }
}
