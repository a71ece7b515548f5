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
        ERROR = 7,

        // The names the flashing task switches on. The device's own states carry the same
        // numbers; any number the device sends that is not listed here reads as unknown.
        UPDATE_STATE_UNKNOWN = -1,
        UPDATE_STATE_FLASHING_WRITE_SUCCESS = FLASHING,
        UPDATE_STATE_FLASHING_OK = DONE,
        UPDATE_STATE_FLASHING_ERROR = ERROR
    }
}
