/// <summary>
/// Carries one device's identifier, model, manufacturer, OS version and system name. The
/// constructor assigns all of them, and each property has a private setter. ToString formats every
/// field into one bracketed line. Two public static strings, which can be reassigned, hold the
/// Android and iPhone OS system-name values.
/// </summary>
public class DeviceData
{
    public static string ANDROID_OS = "Android";
    public static string IPHONE_OS = "iPhone OS";

    public string UUID { get; private set; }
    public string Model { get; private set; }
    public string Manufacturer { get; private set; }
    public string OsVersion { get; private set; }
    public string SystemName { get; private set; }

    public DeviceData(string id, string model, string manufacturer, string osVersion, string systemName)
    {
        UUID = id;
        Model = model;
        Manufacturer = manufacturer;
        OsVersion = osVersion;
        SystemName = systemName;
    }

    public override string ToString()
    {
        return $"[DeviceInfo: UUID={UUID}, Model={Model}, Manufacturer={Manufacturer}, OsVersion={OsVersion}, SystemName={SystemName}]";
    }
}
