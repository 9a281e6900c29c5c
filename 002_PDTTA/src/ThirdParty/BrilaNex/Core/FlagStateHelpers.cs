namespace ThirdParty.BrilaNex.Core
{
    /// <summary>
    /// Tests states kept as bit flags.
    /// </summary>
    public static class FlagStateHelpers
    {
        /// <summary>
        /// True when the state has any of the flags set.
        /// </summary>
        public static bool IsState(int state, int flags)
        {
            return (state & flags) != 0;
        }
    }
}
