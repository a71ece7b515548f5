namespace BTLibAbstractions
{
    /// <summary>
    /// Firmware versions of the BT chip (SOC application): RS as text, TS as number.
    /// </summary>
    public class BTChipVersions
    {
        public BTChipVersions(string rsVersion, int tsVersion)
        {
            RsVersion = rsVersion;
            TsVersion = tsVersion;
        }

        public string RsVersion { get; private set; }

        public int TsVersion { get; private set; }

        public override string ToString()
        {
            return string.Format("BTChipVersions: RS {0}, TS {1}", RsVersion, TsVersion);
        }
    }
}
