/*
 * Contract for device details, the OS version code, and location-services status and settings.
 */
namespace NativeServicesAbstractions.NativeServices;

public interface IDeviceService
{
    DeviceData DeviceInfo { get; }
    int OsVersionCode { get; }
    bool AreLocationServicesEnabled { get; }
    void DisplayDeviceLocationSettings();
}
