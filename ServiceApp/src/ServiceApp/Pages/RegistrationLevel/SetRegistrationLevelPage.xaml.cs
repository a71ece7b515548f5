/*
 * Shows three registration levels for a Bluetooth LE device and lets the user switch between them.
 * At construction the page asks the device for its current level through DeviceOperationQueue and
 * marks the matching entry as selected. It attaches the tap handler only once that level is valid.
 * A tap on a different level sends a set request and moves the selection at once. If the request
 * fails, the selection goes back to the level that was shown before.
 */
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
        /// A level's position in this list is the number the device reports and accepts, so 0 is
        /// unregistered and 2 is registered public.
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

            // This call is not awaited, so the constructor returns before the device answers.
            Initialize();
        }

        public override ServiceApp.Helper.Loca.LocalizableString PageTitle
        {
            get { return Loca["_key_set_registration_level"]; }
        }

        private async Task Initialize()
        {
            int registrationLevel = await GetRegistrationStateFromDevice();
            // Catches the -1 from a failed read and any value the list cannot index, such as 3, so
            // that nothing is selected.
            if ((registrationLevel < 0) || (registrationLevel >= RegistrationLevels.Count))
            {
                return;
            }

            RegistrationLevels[registrationLevel].IsSelected = true;

            // The handler is attached only after a valid level is selected, which the checks in
            // OnItemSelected rely on.
            RegistrationLevelList.ItemSelected += OnItemSelected;
        }

        private void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            ((ListView) sender).SelectedItem = null;

            // Setting SelectedItem to null above raises ItemSelected again with a null item, and
            // this type check ignores that second event.
            if (!(e.SelectedItem is SelectableRegistrationLevel selectedRegistrationLevel))
            {
                return;
            }

            // With no selected entry there is no known device level, so the tap is ignored.
            SelectableRegistrationLevel currentLevel = RegistrationLevels.FirstOrDefault(item => item.IsSelected);
            if (currentLevel == null)
            {
                return;
            }

            if (selectedRegistrationLevel.Name.Equals(currentLevel.Name))
            {
                return;
            }

            // The tapped index becomes the level sent to the device, and the selection below
            // changes before the device confirms it.
            SetDeviceRegistrationLevel(e.SelectedItemIndex);

            UnselectAll();
            selectedRegistrationLevel.IsSelected = true;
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
            // Turns the queue's callbacks into a Task that completes from either the success
            // callback or the failure callback, and casts the success result to int.
            DeviceOperationQueue.Instance.ExecuteOperation("GetDeviceRegistrationLevel"
                , () => { ServiceProvider.BluetoothLePlugin.GetDeviceRegistrationLevel(); }
                , (object successResult) =>
                {
                    tcs.SetResult((int) successResult);
                }
                , (object failedResult) =>
                {
                    var error = (AcError) failedResult;
                    this.Log(error?.Message);
                    // A failed read completes with -1, so the page leaves nothing selected and the
                    // list stays read-only.
                    tcs.SetResult(-1);
                }
                , null
                , 10000
                , true
            );

            return tcs.Task;
        }

        private void SetDeviceRegistrationLevel(int registrationLevel)
        {
            // This runs before OnItemSelected moves the selection, so it holds the previous level
            // that the failure callback restores.
            SelectableRegistrationLevel previousLevel = RegistrationLevels.FirstOrDefault(item => item.IsSelected);
            DeviceOperationQueue.Instance.ExecuteOperation("SetDeviceRegistrationLevel"
                , () => { ServiceProvider.BluetoothLePlugin.SetDeviceRegistrationLevel(registrationLevel); }
                , (object successResult) => {  }
                , (object failedResult) =>
                {
                    var error = (AcError) failedResult;
                    this.Log(error?.Message);
                    // The restore runs on the main thread because it changes the bound list items.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (previousLevel == null)
                        {
                            return;
                        }
                        UnselectAll();
                        previousLevel.IsSelected = true;
                    });
                }
                , null
                , 10000
                , true
            );
        }
    }
}
