/*
 * Looks up, per device type, its firmware files and a minimum RS value.
 */
using System.Collections.Generic;
using BTLibAbstractions;

namespace CommonHelper
{
    public interface IAppData
    {
        IList<BinaryContent> GetFirmwareFiles(DeviceType deviceType);

        int GetDeviceAPIMinRSForDeviceType(DeviceType deviceType);
    }
}
