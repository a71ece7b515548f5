using System;
using BTLibAbstractions;
using CommonHelper;
using ServiceApp.Helper.Loca;
using ServiceApp.Model;
using ServiceApp.Views;
using Xamarin.Forms.Xaml;

namespace ServiceApp.Pages.Update
{
    /// <summary>
    /// Shows whether a firmware update is available for the connected device and runs it through
    /// App.FwUpdater: one row per node to update, the total progress and the result. The updater
    /// handles the reboots and reconnects itself, so the page manages the connection loss.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SoftwareUpdatePage : ServiceAppBasePage, IManageConnectionLoss, NodeUpdateHelper.IFirmwareUpdateListener
    {
        private bool _updateAvailable;
        private string _stateKey;
        private float _progress;

        public SoftwareUpdatePage() : this(false)
        {
        }

        /// <summary>
        /// With updateRequired (the device is below the firmware the app needs) the update starts
        /// at once.
        /// </summary>
        public SoftwareUpdatePage(bool updateRequired)
        {
            _updateAvailable = App.FwUpdater.IsFirmwareUpdateAvailable(AcDevice.Current, App.AppDataHelper, App.LanguageHelper, App.UserPrefs);
            _stateKey = _updateAvailable ? "text_software_update_available" : "text_no_software_update_available";
            InitializeComponent();
            AddNodeUpdateInfoViews();
            if (updateRequired && _updateAvailable)
            {
                StartUpdate();
            }
        }

        #region view model

        public override LocalizableString PageTitle => Loca["page_software_title"];

        public string StateText => Loca[_stateKey].Value;

        public float Progress => _progress;

        public bool UpdateRunning => App.FwUpdater.UpdateRunning;

        public bool StartEnabled => _updateAvailable && !UpdateRunning;

        #endregion

        #region update

        /// <summary>
        /// The rows are built once from the nodes the updater would update; each row follows its
        /// node's update notifications.
        /// </summary>
        void AddNodeUpdateInfoViews()
        {
            if (_updateAvailable)
            {
                foreach (var nodeUpdateStateInfo in App.FwUpdater.NodeUpdateStateInfoList)
                {
                    NodeUpdateInfoViews.Children.Add(new NodeUpdateInfoView(nodeUpdateStateInfo));
                }
            }
        }

        void StartButtonClicked(object sender, EventArgs e)
        {
            StartUpdate();
        }

        void StartUpdate()
        {
            _progress = 0;
            SetState("text_software_update_running");
            App.FwUpdater.StartFirmwareUpdate(AcDevice.Current, App.UserPrefs, App.AppDataHelper, this, App.LanguageHelper);
            RefreshUpdateState();
        }

        void SetState(string stateKey)
        {
            _stateKey = stateKey;
            NotifyPropertyChanged(nameof(StateText));
        }

        void RefreshUpdateState()
        {
            NotifyPropertyChanged(nameof(Progress));
            NotifyPropertyChanged(nameof(UpdateRunning));
            NotifyPropertyChanged(nameof(StartEnabled));
        }

        #endregion

        #region IFirmwareUpdateListener

        public void CurrentUploadProgress(float uploadProgress)
        {
            _progress = uploadProgress;
            RefreshUpdateState();
        }

        public void RebootingDevice()
        {
            SetState("wait_for_device_after_reboot");
        }

        public void FirmwareUpdateSuccess()
        {
            _updateAvailable = false;
            _progress = 1;
            SetState("success_software_update");
            RefreshUpdateState();
            displayPopup(Loca["success_title"].Value, Loca["success_software_update"].Value, Loca["button_ok"].Value);
        }

        public void FirmwareUpdateFailed(AcError error)
        {
            this.Log(error?.Message);
            SetState("error_software_update");
            RefreshUpdateState();
            displayPopup(Loca["error_title"].Value, Loca["error_software_update"].Value, Loca["button_ok"].Value);
        }

        #endregion
    }
}
