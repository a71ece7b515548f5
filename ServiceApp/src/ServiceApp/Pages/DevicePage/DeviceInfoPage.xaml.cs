/*
 * Lists the connected device's properties, lets the serial and article numbers be edited and
 * written back to the device, and shows indication badges for an available firmware update or
 * matching error codes. The constructor subscribes to the connect-success message and Destroy
 * unsubscribes from it. RefreshUi runs when the page appears, and on each connect success while no
 * firmware update is running; it rebuilds the property list and then the badges. An edit goes from
 * a row's OnSave callback to a device write, whose success or failure callback hides the progress
 * display. A failure or cancellation puts back the value held in the device info and refreshes the
 * page.
 */
using System;
using System.Collections.Generic;
using BTAbstractions;
using BTLibAbstractions;
using ServiceApp.Helper.Loca;
using ServiceApp.Model;
using ServiceApp.Utils;
using ServiceApp.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ServiceApp.Pages.DevicePage
{
    public partial class DeviceInfoPage : ServiceAppBasePage
    {
        const int MAX_RECONNECT_ATTEMPTS = 1;
        /// <summary>
        /// Shown instead of the descale cycle count when that count is zero.
        /// </summary>
        const string FALLBACK_STRING = "-";

        /// <summary>
        /// These are the positions of the serial and article rows in every list that
        /// LoadDeviceProperties builds. The cancel handlers use them to find the row to restore, so
        /// reordering the rows means changing these values too.
        /// </summary>
        private const int SERIAL_NR_INDEX = 1;
        private const int SAP_NR_INDEX = 2;

        /// <summary>
        /// This is null until a load happens with a connected device. A later load while
        /// disconnected keeps the previous list.
        /// </summary>
        List<IDeviceInfo> _deviceProperties;

        /// <summary>
        /// Cache for IsFilteredErrorsOccured, where null means not yet computed. Nothing in this
        /// page resets it, so errors that appear later do not change the badge.
        /// </summary>
        bool? errorsOccured = null;

        /// <summary>
        /// When the flag is true, the remote-config notification for the current device is checked
        /// once, at construction.
        /// </summary>
        public DeviceInfoPage(bool showExchangePartsNotification = false)
        {
            InitializeComponent();

            AddObserver();

            if (showExchangePartsNotification == false)
            {
                return;
            }
            ShowNotificationIfNecessary();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            RefreshUi();
        }

        public override void Destroy()
        {
            base.Destroy();
            RemoveObserver();
        }

        void AddObserver()
        {
            // The subscription is keyed on this page instance and must be matched by
            // RemoveObserver in Destroy, or the handler stays registered.
            MessagingCenter.Subscribe<Object>(this, "NOTIFICATION_DEVICE_CONNECT_SUCCESS", (obj) =>
            {
                DeviceConnectSuccess();
            });
        }

        void RemoveObserver()
        {
            MessagingCenter.Unsubscribe<Object>(this, "NOTIFICATION_DEVICE_CONNECT_SUCCESS");
        }

        void DeviceConnectSuccess()
        {
            // Connect successes that arrive while a firmware update is running do not rebuild the
            // page.
            if (App.FwUpdater.UpdateRunning == false)
            {
                RefreshUi();
            }
        }

        public override LocalizableString PageTitle => Loca["page_device_info"];

        void RefreshUi()
        {
            LoadDeviceProperties();
            CheckForIndications();
        }

        void LoadDeviceProperties()
        {
            if (AcDevice.Current.IsConnected)
            {
                // Example: zero cycles shows "-", and 3 cycles shows "3".
                string descaleCycleCountString = AcDevice.Current.DescalingStatistic.NbrOfDescaleCycles == 0 ? FALLBACK_STRING : AcDevice.Current.DescalingStatistic.NbrOfDescaleCycles.ToString();

                // There are three layouts. Classic gets seven rows with no last-descale dates.
                // Comfort and the Lanno variants get ten rows, including days to the next filter
                // change. Any other device gets nine rows: the Comfort set without the filter row.
                // Rows 0 to 4 match in every branch, which keeps SERIAL_NR_INDEX and SAP_NR_INDEX
                // valid.
                if (AcDevice.Current.IsAcTumaClassic)

                {
                    _deviceProperties = new List<IDeviceInfo>()
                    {
                        new DeviceProperty () { Title = Loca["page_overview_devicetype"], Value = AcDevice.Current.DeviceInfo.Description },
                        new DeviceProperty () { Title = Loca["page_overview_serialnr"], Value = AcDevice.Current.DeviceInfo.SerialNumber, OnSave = OnSerialSave, OnCancel = () => OnSerialChangeCanceled() },
                        new DeviceProperty () { Title = Loca["page_overview_articlenr"], Value = AcDevice.Current.DeviceInfo.SapNumber, OnSave = OnSapSave, OnCancel = () => OnSapChangeCanceled() },
                        new DeviceProperty () { Title = Loca["page_overview_datecreated"], Value = AcDevice.Current.DeviceInfo.InitialOperationDateAsString },
                        new DeviceProperty () { Title = Loca["page_overview_firmware"], Value = DeviceFirmwareVersionHelper.FirmwareVersionString },
                        new DeviceProperty () { Title = Loca["page_overview_next_decalcification"], Value = AcDevice.Current.DescalingStatistic.DaysUntilNextDescale.ToString () },
                        new DeviceProperty () { Title = Loca["_key_page_overview_descaling_count"], Value = descaleCycleCountString }
                    };
                }
                else if (AcDevice.Current.IsAcTumaComfort || AcDevice.Current.IsLannoNoClassic || AcDevice.Current.IsLannoNoComfort || AcDevice.Current.IsLannoNoFloorstanding )
                {
                    _deviceProperties = new List<IDeviceInfo>()
                    {
                        new DeviceProperty () { Title = Loca["page_overview_devicetype"], Value = AcDevice.Current.DeviceInfo.Description },
                        new DeviceProperty () { Title = Loca["page_overview_serialnr"], Value = AcDevice.Current.DeviceInfo.SerialNumber, OnSave = OnSerialSave, OnCancel = () => OnSerialChangeCanceled() },
                        new DeviceProperty () { Title = Loca["page_overview_articlenr"], Value = AcDevice.Current.DeviceInfo.SapNumber, OnSave = OnSapSave, OnCancel = () => OnSapChangeCanceled() },
                        new DeviceProperty () { Title = Loca["page_overview_datecreated"], Value = AcDevice.Current.DeviceInfo.InitialOperationDateAsString },
                        new DeviceProperty () { Title = Loca["page_overview_firmware"], Value = DeviceFirmwareVersionHelper.FirmwareVersionString },
                        new DeviceProperty () { Title = Loca["_key_days_to_next_filter_change"], Value = AcDevice.Current.FilterChangeStatistic.DaysUntilNextFilterChange.ToString () },
                        new DeviceProperty () { Title = Loca["page_overview_next_decalcification"], Value = AcDevice.Current.DescalingStatistic.DaysUntilNextDescale.ToString () },
                        new DeviceProperty () { Title = Loca["_key_page_overview_descaling_count"], Value = descaleCycleCountString },
                        new DeviceProperty () { Title = Loca["_key_last_descale_prompt"], Value = BTLibAbstractions.Utils.DateOrDefaultString(AcDevice.Current.DescalingStatistic.DateTimeAtLastDescalePrompt, "-") },
                        new DeviceProperty () { Title = Loca["_key_last_descale"], Value = BTLibAbstractions.Utils.DateOrDefaultString(AcDevice.Current.DescalingStatistic.DateTimeAtLastDescale, "-") }
                    };
                }
                else
                {
                    _deviceProperties = new List<IDeviceInfo>()
                    {
                        new DeviceProperty () { Title = Loca["page_overview_devicetype"], Value = AcDevice.Current.DeviceInfo.Description },
                        new DeviceProperty () { Title = Loca["page_overview_serialnr"], Value = AcDevice.Current.DeviceInfo.SerialNumber, OnSave = OnSerialSave, OnCancel = () => OnSerialChangeCanceled() },
                        new DeviceProperty () { Title = Loca["page_overview_articlenr"], Value = AcDevice.Current.DeviceInfo.SapNumber, OnSave = OnSapSave, OnCancel = () => OnSapChangeCanceled() },
                        new DeviceProperty () { Title = Loca["page_overview_datecreated"], Value = AcDevice.Current.DeviceInfo.InitialOperationDateAsString },
                        new DeviceProperty () { Title = Loca["page_overview_firmware"], Value = DeviceFirmwareVersionHelper.FirmwareVersionString },
                        new DeviceProperty () { Title = Loca["page_overview_next_decalcification"], Value = AcDevice.Current.DescalingStatistic.DaysUntilNextDescale.ToString () },
                        new DeviceProperty () { Title = Loca["_key_page_overview_descaling_count"], Value = descaleCycleCountString },
                        new DeviceProperty () { Title = Loca["_key_last_descale_prompt"], Value = BTLibAbstractions.Utils.DateOrDefaultString(AcDevice.Current.DescalingStatistic.DateTimeAtLastDescalePrompt, "-") },
                        new DeviceProperty () { Title = Loca["_key_last_descale"], Value = BTLibAbstractions.Utils.DateOrDefaultString(AcDevice.Current.DescalingStatistic.DateTimeAtLastDescale, "-") }
                    };
                }
            }
            ;

            // When the device is not connected, this binds whatever list was built before, or
            // null.
            DeviceInfoList.ItemsSource = _deviceProperties;

            // Clearing SelectedItem after a tap stops the row from staying highlighted. A tap with
            // no item is ignored.
            DeviceInfoList.ItemTapped += (sender, e) =>
            {
                if (e.Item == null) return;
                ((ListView)sender).SelectedItem = null;
            };
        }

        void OnSerialSave(string value)
        {
            // When disconnected, the edit is dropped without a device write, a progress display or
            // an alert.
            if (AcDevice.Current.IsConnected == false)
            {
                return;
            }

            showProgressHudWithKey ("setting_device_serial");
            // The success callback ignores its argument and stores the value the user typed.
            AcDevice.Current.SetSerialNumber(value, (success) =>
            {
                OnSerialChangeSuccess(value);
            }, (error) =>
            {
                OnSerialChangeFailed(error);
            });
        }

        void OnSerialChangeSuccess(string newSerial)
        {
            hideProgressHud();
            if (AcDevice.Current.IsConnected)
            {
                // The local cached serial changes only on success and only while still connected.
                // No RefreshUi runs here, so the list is not rebuilt.
                AcDevice.Current.DeviceInfo.SerialNumber = newSerial;
            }
        }

        /// <summary>
        /// A failure goes through the cancel path with its error, so the user sees the alert and
        /// the row is restored.
        /// </summary>
        void OnSerialChangeFailed(AcError error = null)
        {
            OnSerialChangeCanceled(error);
        }

        void OnSerialChangeCanceled(AcError error = null)
        {
            hideProgressHud();
            if (error != null)
            {
                DisplayAlert(Loca["error_title"].Value, Loca["_key_error_serial_number_text"].Value, Loca["button_ok"].Value);
            }

            // The list may be too short or the device disconnected, in which case nothing is
            // restored. Otherwise the row gets back the cached serial, which a failed write leaves
            // unchanged.
            if (_deviceProperties.Count <= SERIAL_NR_INDEX || !AcDevice.Current.IsConnected)
            {
                return;
            }

            ((DeviceProperty)_deviceProperties[SERIAL_NR_INDEX]).Value = AcDevice.Current.DeviceInfo.SerialNumber;
            // The list is rebuilt from the device info, which replaces the row object updated just
            // above.
            RefreshUi();
        }

        void OnSapSave(string value)
        {
            if (AcDevice.Current.IsConnected == false)
            {
                return;
            }

            // Both the typed SAP and the connected device type are mapped to a device family. A
            // SAP in the right format whose type belongs to another family is still rejected.
            var inputSapFamily = DeviceTypeHelper.GetFamilyForType(DeviceTypeHelper.GetDeviceType(value));
            var connectedDeviceFamily = DeviceTypeHelper.GetFamilyForType(AcDevice.Current.AcDeviceType);

            // The device is written only when the format is valid and the families match.
            if (DeviceTypeHelper.IsSapValid(value) && inputSapFamily == connectedDeviceFamily)
            {
                showProgressHudWithKey("setting_device_sap");
                AcDevice.Current.SetSapNumber(value, (success) =>
                {
                    OnSapChangeSuccess(value);
                }, (error) =>
                {
                    OnSapChangeFailed(error);
                });
            }
            else
            {
                DisplayAlert(Loca["error_title"].Value, Loca["invalid_article_number"].Value, Loca["button_ok"].Value);
                // Cancelling with no error shows only the invalid-article alert, not the
                // write-failure alert as well, and then the row is restored.
                OnSapChangeCanceled();
            }
        }

        void OnSapChangeSuccess(string newSap)
        {
            hideProgressHud();
            if (AcDevice.Current.IsConnected)
            {
                // As with the serial, the cached SAP number changes only on success while
                // connected, and the list is not rebuilt here.
                AcDevice.Current.DeviceInfo.SapNumber = newSap;
            }
        }

        void OnSapChangeFailed(AcError error = null)
        {
            OnSapChangeCanceled(error);
        }

        void OnSapChangeCanceled(AcError error = null)
        {
            hideProgressHud();
            if (error != null)
            {
                DisplayAlert(Loca["error_title"].Value, Loca["_key_error_article_number_text"].Value, Loca["button_ok"].Value);
            }

            // The row restore is skipped when the list is too short or the device is disconnected.
            if (_deviceProperties.Count <= SAP_NR_INDEX || !AcDevice.Current.IsConnected)
            {
                return;
            }

            ((DeviceProperty)_deviceProperties[SAP_NR_INDEX]).Value = AcDevice.Current.DeviceInfo.SapNumber;
            RefreshUi();
        }

        void CheckForIndications()
        {
            // Clearing first keeps badges from stacking on repeated refreshes. The firmware badge
            // is added before the error badge.
            IndicationViews.Children.Clear();
            if (App.FwUpdater.IsFirmwareUpdateAvailable(
                AcDevice.Current, App.AppDataHelper, App.LanguageHelper, App.UserPrefs) == true)
            {
                IndicationViews.Children.Add(new IndicationView(Loca["page_software_title"], Colors.SoftwareIndicationColor));
            }

            // After the first call this reads the cached result, so the device's error codes are
            // scanned at most once per page instance.
            if (IsFilteredErrorsOccured)
            {
                IndicationViews.Children.Add(new IndicationView(Loca["page_error_code"], Colors.FailureIndicationColor));
            }
        }

        bool IsFilteredErrorsOccured {
            get {
                if (errorsOccured.HasValue)
                    return errorsOccured.Value;
                // In demo mode the error badge always shows, and the code map is never consulted.
                if (CommonHelper.ServiceProvider.IsDemoModeActive)
                {
                    errorsOccured = true;
                }
                else
                {
                    // Each pair of code-map sub-item and valid device error counts when the
                    // error's hex text contains the sub-item key as a substring. Only whether the
                    // count is above zero matters, so one error matching two keys changes nothing.
                    var numErrors = 0;

                    // A null code map leaves the count at zero, so false is cached and the badge
                    // stays hidden for this page instance.
                    if (App.AppDataHelper.CodeMap != null)
                    {
                        foreach (AccordionItem accordionItem in App.AppDataHelper.CodeMap)
                        {
                            foreach (var accordionSubItem in accordionItem.SubAccordionItems)
                            {
                                foreach (ErrorInfo errorInfo in AcDevice.Current.OccuredErrorCodes)
                                {
                                    if (errorInfo.IsValid && errorInfo.ErrorCodeHex.Contains(accordionSubItem.Key))
                                    {
                                        numErrors++;
                                    }
                                }
                            }
                        }
                    }

                    errorsOccured = (numErrors > 0);
                }
                return errorsOccured.Value;
            }
        }

        /// <summary>
        /// Unlike the error check, this reads the demo-mode setting live on each access.
        /// </summary>
        public bool IsDemoModeActive {
            get { return CommonHelper.ServiceProvider.IsDemoModeActive; }
        }

        void ShowNotificationIfNecessary()
        {
            // The notification is looked up by device type and current serial number. A null
            // result means no alert. The title and text from the remote config are localization
            // keys, not display text.
            var notificationInfoForDevice = App.AppDataHelper.AppRemoteConfig.GetNotificationInfoForDeviceAndSerial(AcDevice.Current.AcDeviceType, AcDevice.Current.DeviceInfo.SerialNumber);
            if (notificationInfoForDevice != null)
            {
                DisplayAlert(Loca[notificationInfoForDevice.TitleKey].Value, Loca[notificationInfoForDevice.TextKey].Value, Loca["button_ok"].Value);
            }
        }
    }
}
