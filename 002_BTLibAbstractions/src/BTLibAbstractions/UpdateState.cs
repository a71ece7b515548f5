namespace BTLibAbstractions
{
    /// <summary>
    /// The explicit numbers are the values compared against, so they must not be renumbered or
    /// filled in.
    /// </summary>
    public enum UpdateState
    {
        IDLE = 0,
        FLASHING = 5,
        DONE = 6,
        ERROR = 7
    }
}
