namespace BTLibAbstractions
{
    /// <summary>
    /// Which firmware a firmware SAP number list is asked for. It goes in the node id parameter of
    /// GetFirmwareSapNumberListForNode, so it is a plain int.
    /// </summary>
    public static class FIRMWARE_VERSION_TYPE
    {
        public const int CURRENT = 1;
    }
}
