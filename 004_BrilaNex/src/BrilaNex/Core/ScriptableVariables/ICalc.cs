namespace BrilaNex.Core.ScriptableVariables
{
    /// <summary>
    /// The arithmetic a scriptable variable offers for its value type.
    /// </summary>
    public interface ICalc<T>
    {
        T Add(T a, T b);
        T Subtract(T a, T b);
    }
}
