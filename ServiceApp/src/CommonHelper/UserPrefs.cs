/*
 * Defines active and stored, profile and common setting kinds, and stores BT chip firmware
 * versions per device address, with a fallback on read.
 */
using BTLibAbstractions;

namespace CommonHelper
{
    public enum DeviceSettingType
    {
        ActiveProfileSetting,
        StoredProfileSetting,
        ActiveCommonSetting,
        StoredCommonSetting
    };

    public interface IUserPrefs
    {
        void SetBTChipFirmwareTS(string deviceAddress, BTChipVersions btChipVersions);

        BTChipVersions GetBTChipFirmwareTS(string deviceAddress, BTChipVersions fallback = null);
    }
}
