namespace MITEVEX
{
    /// <summary>
    /// An object an ObjectPool can hold: it knows whether it is pooled and in which pool, can make
    /// a fresh copy of itself to grow the pool, and can be reset for reuse.
    /// </summary>
    public interface IPoolObject
    {
        bool IsPooled { get; set; }
        string PoolName { get; set; }
        string Name { get; set; }
        IPoolObject CreateCopy();
        void Reset();
    }
}
