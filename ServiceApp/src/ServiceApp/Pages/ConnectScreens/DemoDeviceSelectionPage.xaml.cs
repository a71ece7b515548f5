/*
 * Shows a fixed list of demo devices and lets the user mark one. On Continue, it turns on demo
 * mode with mock data for that device and then navigates to ConnectStep2. The choice is kept in
 * each item's IsSelected flag, not in the ListView's own SelectedItem, which OnItemSelected clears
 * after every tap.
 */
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ServiceApp.Model;
using BTLibAbstractions;
using CommonHelper;

namespace ServiceApp.Pages.ConnectScreens
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DemoDeviceSelectionPage : ServiceAppBasePage
    {
        private List<SelectableDemoDevice> demoDevices;

        public DemoDeviceSelectionPage()
        {
            InitializeComponent();

            // Each entry pairs a localized name with a SAP string, the missing node ids for that
            // device type, and a boolean passed through to SelectableDemoDevice.
            demoDevices = new List<SelectableDemoDevice>  {
                                                new SelectableDemoDevice(Loca["device_lannono_classic"],         "146.20x.xx.x", DeviceTypeHelper.LANNONO_CLASSIC_MISSING_NODE_IDS, false),
                                                new SelectableDemoDevice(Loca["device_lannono_floorstanding"],   "146.19x.xx.x", DeviceTypeHelper.LANNONO_FLORSTANDING_MISSING_NODE_IDS, false),
                                                new SelectableDemoDevice(Loca["device_lannono_comfort"],         "146.21x.xx.x", DeviceTypeHelper.LANNONO_COMFORT_MISSING_NODE_IDS, true),
                                                new SelectableDemoDevice(Loca["device_ac_tuma_classic"],         "146.07x.xx.x", DeviceTypeHelper.AC_TUMA_CLASSIC_MISSING_NODE_IDS, false),
                                                new SelectableDemoDevice(Loca["device_ac_tuma_comfort"],         "146.27x.xx.x", DeviceTypeHelper.AC_TUMA_COMFORT_MISSING_NODE_IDS, false),
                                                new SelectableDemoDevice(Loca["device_ac_sela_comfort"],         "146.22x.xx.x", DeviceTypeHelper.AC_SELA_COMFORT_MISSING_NODE_IDS, false),
                                            };

            DemoDeviceList.ItemsSource = demoDevices;
            DemoDeviceList.ItemSelected += OnItemSelected;
        }

        async void ContinueClicked(object sender, System.EventArgs e)
        {
            // Builds mock data from the selected device's name, the current time, its SAP and its
            // missing node ids, and switches demo mode on before the page is pushed.
            CommonHelper.ServiceProvider.SetDemoModeWithData(true, new CommonHelper.MockData(App.AppDataHelper, new MockDataConfig(SelectedDevice.Name.Value,System.DateTime.Now, SelectedDevice.SAP, SelectedDevice.MissingNodeIds)));

            await NavigationHelper.Instance.PushToRootAsync(Navigation, new ConnectStep2(false));
        }

        void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var item = e.SelectedItem as SelectableDemoDevice;
            // Clearing SelectedItem below raises ItemSelected again with a null item, and this
            // return absorbs that second call.
            if (item == null)
                return;

            ((ListView)sender).SelectedItem = null;
            // Clearing every flag before setting one keeps at most one device selected.
            demoDevices.ForEach(x => { x.IsSelected = false; });
            item.IsSelected = true;
        }

        /// <summary>
        /// Returns the first flagged device, or null when nothing has been tapped yet.
        /// </summary>
        private SelectableDemoDevice SelectedDevice => demoDevices.FirstOrDefault(x => x.IsSelected);
    }
}
