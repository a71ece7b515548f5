/*
 * Builds a two-tab page whose first tab is a device info page, given the notification flag, and
 * whose second is a failure pattern page.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ServiceApp.Pages.DevicePage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceMainPage : TabbedPage
    {
        DeviceInfoPage deviceInfoPage;

        public DeviceMainPage(bool showExchangePartsNotification = true)
        {
            InitializeComponent();
            deviceInfoPage = new DeviceInfoPage(showExchangePartsNotification);
            // Tabs appear in the order they are added, so the info tab comes first.
            Children.Add(deviceInfoPage);
            Children.Add(new DeviceFailurePatternPage());
        }
    }
}
