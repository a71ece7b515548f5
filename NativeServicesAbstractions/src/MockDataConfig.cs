/*
 * Carries mock device data set once by the constructor: device type, production date, SapNumber
 * and missing node ids.
 */
using System;

public class MockDataConfig
{
    public string DeviceType { get; private set; }
    public DateTime DeviceProductionDate { get; private set; }
    public string SapNumber { get; private set; }
    public int[] MissingNodeIds { get; private set; }

    public MockDataConfig(string deviceType, DateTime productionDate, string sapNumber, int[] missingNodeIds)
    {
        DeviceType = deviceType;
        DeviceProductionDate = productionDate;
        SapNumber = sapNumber;
        // Stores the caller's array reference, not a copy.
        MissingNodeIds = missingNodeIds;
    }
}
