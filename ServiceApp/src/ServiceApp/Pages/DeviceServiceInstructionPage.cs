/*
 * Shows the catalog document whose content type is "TIA".
 */
namespace ServiceApp.Pages
{
    public class DeviceServiceInstructionPage : DeviceInstructionOrUsageManualPage
    {
        public DeviceServiceInstructionPage() : base("TIA")
        {
        }
    }
}
