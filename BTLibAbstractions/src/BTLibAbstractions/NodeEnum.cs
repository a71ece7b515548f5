namespace BTLibAbstractions
{
    /// <summary>
    /// BTL is the bootloader node that node 1 is reached through once it is in bootloader mode. It
    /// takes the flashing commands (start, state, back to app mode).
    /// </summary>
    public enum NodeEnum
    {
        BTL = 68
    }
}
