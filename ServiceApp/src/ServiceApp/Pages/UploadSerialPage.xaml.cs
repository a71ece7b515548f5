/*
 * A page with a single bindable toggle for sending serial numbers, which starts from the shared
 * app data setting and writes each change back to it.
 */
using ServiceApp.Helper.Loca;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ServiceApp.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UploadSerialPage : ServiceAppBasePage, IDontReconnect
    {
        #region Fields

        /// <summary>
        /// Read once per page instance, so later changes made elsewhere show only on a newly
        /// created page.
        /// </summary>
        private bool _isSwitchToggled = CommonHelper.AppData.Instance.IsSendSerialEnabled(false);

        #endregion Fields

        #region Constructors

        public UploadSerialPage()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Properties

        public override LocalizableString PageTitle => Loca["_key_upload_serial_number"];

        public bool IsSwitchToggled
        {
            get
            {
                return _isSwitchToggled;
            }
            set
            {
                _isSwitchToggled = value;
                // The setter does not compare with the old value, so every assignment notifies
                // bindings and stores the setting again.
                NotifyPropertyChanged(nameof(IsSwitchToggled));
                CommonHelper.AppData.Instance.SetSendSerialEnabled(value);
            }
        }

        #endregion Properties
    }
}
