namespace BTLibAbstractions
{
    /// <summary>
    /// A device found by a scan: its Bluetooth identity, the type read from its SAP number and the
    /// RS version it advertises.
    /// </summary>
    public class BTDevice
    {
        public BTDevice(string address, string name)
        {
            BleInfo = new BleInfo(address, name);
            DeviceType = DeviceType.Unknown;
        }

        public BleInfo BleInfo { get; private set; }

        public DeviceType DeviceType { get; set; }

        public int RsVersion { get; set; }

        /// <summary>
        /// A scan only carries the start of the SAP number (for example "146.21"), which is enough
        /// for the type. A null or unknown number gives DeviceType.Unknown.
        /// </summary>
        public void setDeviceTypeFromSapNumber(string sapNumber)
        {
            DeviceType = DeviceTypeHelper.GetDeviceType(sapNumber);
        }
    }
}
