using System;

namespace BTLibAbstractions
{
    /// <summary>
    /// Identification of the whole device. Dates arrive from the device as text in the device form
    /// and are kept as DateTime. It is stored in backups, so it can also be built empty and filled
    /// through its properties.
    /// </summary>
    public class DeviceInfo
    {
        public DeviceInfo()
        {
        }

        public DeviceInfo(string sapNumber, string serialNumber, string description, string productionDate)
            : this(sapNumber, serialNumber, description, Utils.GetDateTimeFromString(productionDate))
        {
        }

        public DeviceInfo(string sapNumber, string serialNumber, string description, DateTime productionDate)
        {
            SapNumber = sapNumber;
            SerialNumber = serialNumber;
            Description = description;
            ProductionDate = productionDate;
        }

        public string SapNumber { get; set; }

        public string SerialNumber { get; set; }

        public string Description { get; set; }

        public DateTime ProductionDate { get; set; }

        public DateTime InitialOperationDate { get; set; }

        public string InitialOperationDateAsString
        {
            get { return Utils.GetStringFromDate(InitialOperationDate); }
        }

        public void SetInitialOperationDateFromString(string initialOperationDate)
        {
            InitialOperationDate = Utils.GetDateTimeFromString(initialOperationDate);
        }
    }
}
