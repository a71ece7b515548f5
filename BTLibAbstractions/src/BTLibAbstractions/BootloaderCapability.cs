namespace BTLibAbstractions
{
    /// <summary>
    /// What the bootloader of a node can take. TYPE_1 and TYPE_2 are the bits the device reports
    /// (1 and 4); a type 2 bootloader accepts compressed firmware, so COMPRESSED is the same value.
    /// NONE means not read yet.
    /// </summary>
    public enum BootloaderCapability
    {
        NONE = 0,
        TYPE_1 = 1,
        NOT_TYPE_1_AND_2 = 2,
        TYPE_2 = 4,
        BOOTLOADER_SUPPORTED = TYPE_1,
        COMPRESSED = TYPE_2
    }
}
