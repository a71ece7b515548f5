namespace BTLibAbstractions
{
    /// <summary>
    /// Bluetooth identity of a found device. The address is the key devices are looked up by.
    /// </summary>
    public class BleInfo
    {
        public BleInfo(string address, string name)
        {
            Address = address;
            Name = name;
        }

        public string Address { get; private set; }

        public string Name { get; private set; }
    }
}
