using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using BTLibAbstractions;
using CommonHelper;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ServiceApp.Pages.RegistrationLevel
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SetRegistrationLevelPage : ServiceAppBasePage
    {
        /// <summary>
        /// Order matters: an entry's index is the level number read from and written to the device.
        /// </summary>
        public ObservableCollection<SelectableRegistrationLevel> RegistrationLevels { get; } =
            new ObservableCollection<SelectableRegistrationLevel>
            {
                new SelectableRegistrationLevel("_key_unregistered"),
                new SelectableRegistrationLevel("_key_registered_private"),
                new SelectableRegistrationLevel("_key_registered_public")
            };

        public SetRegistrationLevelPage()
        {
            InitializeComponent();

            Initialize();
        }

        public override ServiceApp.Helper.Loca.LocalizableString PageTitle
        {
            get { return Loca["_key_set_registration_level"]; }
        }

        private async Task Initialize()
        {
            int registrationLevel = await GetRegistrationStateFromDevice();
            // Values outside the three list entries leave every entry unselected and never attach
            // the selection handler, so the list stays read-only.
            if ((registrationLevel < 0) || (registrationLevel >= RegistrationLevels.Count))
            {
                return;
            }

            RegistrationLevels[registrationLevel].IsSelected = true;

            // The handler is attached only after the current level is marked, so the check for an
            // already-selected entry in OnItemSelected always finds one.
            RegistrationLevelList.ItemSelected += OnItemSelected;
        }

        private void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            ((ListView) sender).SelectedItem = null;

            if (!(e.SelectedItem is SelectableRegistrationLevel selectedRegistrationLevel))
            {
                return;
            }

            SelectableRegistrationLevel itemSelected = RegistrationLevels.FirstOrDefault(item => item.IsSelected);
            if (itemSelected == null)
            {
                return;
            }

            // Tapping the entry that is already selected writes nothing to the device.
            if (selectedRegistrationLevel.Name.Equals(itemSelected.Name))
            {
                return;
            }

            UnselectAll();
            selectedRegistrationLevel.IsSelected = true;

            // The tapped row index is sent as the level, relying on the list order matching the
            // device's numbering.
            SetDeviceRegistrationLevel(e.SelectedItemIndex);
        }

        private void UnselectAll()
        {
            foreach (SelectableRegistrationLevel item in RegistrationLevels)
            {
                item.IsSelected = false;
            }
        }

        private Task<int> GetRegistrationStateFromDevice()
        {
            var tcs = new TaskCompletionSource<int>();
            // The device is queried through the shared operation queue with a 10000 timeout; the
            // callbacks complete the task that Initialize awaits.
            DeviceOperationQueue.Instance.ExecuteOperation("GetDeviceRegistrationLevel"
                , () => { ServiceProvider.BluetoothLePlugin.GetDeviceRegistrationLevel(); }
                , (object successResult) =>
                {
                    var value = (int) successResult;
                    tcs.SetResult(value);
                }
                , (object failedResult) =>
                {
                    var error = (AcError) failedResult;
                    this.Log(error?.Message);
                    // A failed read completes with 0, so the page then marks "unregistered" as
                    // selected rather than leaving nothing selected.
                    tcs.SetResult(0);
                }
                , null
                , 10000
                , true
            );

            return tcs.Task;
        }

        private void SetDeviceRegistrationLevel(int registrationLevel)
        {
            DeviceOperationQueue.Instance.ExecuteOperation("SetDeviceRegistrationLevel"
                , () => { ServiceProvider.BluetoothLePlugin.SetDeviceRegistrationLevel(registrationLevel); }
                , (object successResult) => {  }
                , (object failedResult) =>
                {
                    var error = (AcError) failedResult;
                    this.Log(error?.Message);
                }
                , null
                , 10000
                , true
            );
        }
    }
}
