namespace BrilaNex.Core.ScriptableEvents
{
    /// <summary>
    /// The empty payload of events that carry no value.
    /// </summary>
    [System.Serializable]
    public struct Void
    {
    }
}
