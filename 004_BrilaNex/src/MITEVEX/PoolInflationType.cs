namespace MITEVEX
{
    /// <summary>
    /// How a PrefabPool grows when it runs out: by one object, or by as many as it holds.
    /// </summary>
    public enum PoolInflationType
    {
        INCREMENT,
        DOUBLE
    }
}
