/// <summary>
/// Helpers on ints.
/// </summary>
public static class IntExtensions
{
    /// <summary>
    /// The value kept within min and max; when max is below min, max wins.
    /// </summary>
    public static int Clamp(this int value, int min, int max)
    {
        return value < min ? min : value > max ? max : value;
    }
}
