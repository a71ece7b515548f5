namespace BTLibAbstractions
{
    /// <summary>
    /// Bus addresses of fixed nodes. UIC is the UI chip (the BT chip, node 0); updating it reboots
    /// the device.
    /// </summary>
    public enum NODE_ADDRESS
    {
        UIC = 0
    }
}
