using System;

namespace BTLibAbstractions
{
    /// <summary>
    /// Identity and firmware of one node of a device. Dates arrive as text in the device form and
    /// are kept as DateTime.
    /// </summary>
    public class NodeInfo
    {
        public NodeInfo(int nodeId, string sapNumber, string serialNumber, string productionDate, string hardwareRs, string firmwareRs)
        {
            NodeId = nodeId;
            SapNumber = sapNumber;
            SerialNumber = serialNumber;
            ProductionDate = Utils.GetDateTimeFromString(productionDate);
            HardwareRs = hardwareRs;
            FirmwareRs = firmwareRs;
        }

        public int NodeId { get; set; }

        public string SapNumber { get; set; }

        public string SerialNumber { get; set; }

        public DateTime ProductionDate { get; set; }

        public DateTime InitialOperationDate { get; set; }

        public string HardwareRs { get; set; }

        public string FirmwareRs { get; set; }

        public int FirmwareTS { get; set; }

        /// <summary>
        /// SAP number of the firmware on the node; empty when the device does not tell it.
        /// </summary>
        public string FirmwareSap { get; set; }

        /// <summary>
        /// Only a node the device identified itself (it has a serial number) is valid. Placeholders
        /// and entries from the firmware version list are not.
        /// </summary>
        public bool IsValid
        {
            get { return !string.IsNullOrEmpty(SerialNumber); }
        }

        /// <summary>
        /// True when the app's firmware (its TS version code) is newer than the node's.
        /// </summary>
        public bool UpdateNecessary(int tsVersionCode)
        {
            return FirmwareTS < tsVersionCode;
        }

        /// <summary>
        /// Placeholder with timestamp 0 and version "--" for a node whose real info is unknown.
        /// </summary>
        public static NodeInfo GetDummyNodeInfo(int nodeId)
        {
            return new NodeInfo(nodeId, null, null, null, null, "--")
            {
                FirmwareTS = 0
            };
        }

        public override string ToString()
        {
            return string.Format("NodeInfo: Node {0}, SAP {1}, Serial {2}, RS {3}, TS {4}, FwSap {5}", NodeId, SapNumber, SerialNumber, FirmwareRs, FirmwareTS, FirmwareSap);
        }
    }
}
