namespace MITEVEX
{
    /// <summary>
    /// A pool of IPoolObjects that tree pieces keep a reference to; the tree code passes none and
    /// takes nothing from it, so it holds no objects.
    /// </summary>
    public class ObjectPool
    {
    }
}
