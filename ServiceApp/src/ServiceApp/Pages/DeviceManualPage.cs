/*
 * Shows the catalog document whose content type is "TBE".
 */
namespace ServiceApp.Pages
{
    public class DeviceManualPage : DeviceInstructionOrUsageManualPage
    {
        public DeviceManualPage() : base("TBE")
        {
        }
    }
}
