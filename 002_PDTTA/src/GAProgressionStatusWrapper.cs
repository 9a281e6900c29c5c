/// <summary>
/// Four progression statuses, with Undefined as the 0 default.
/// </summary>
public enum GAProgressionStatusWrapper {
    Undefined,
    Start,
    Complete,
    Fail,
}
