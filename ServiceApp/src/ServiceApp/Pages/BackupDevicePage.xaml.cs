/*
 * Saves a backup of the current device into local storage under one fixed key, and later restores
 * it onto the device. Device calls run asynchronously: each handler shows a progress hud and
 * passes success and failure callbacks, which hide the hud and show a popup. The static
 * _backupSuccess flag holds the outcome of the latest restore.
 * DisplayBackupStatusAndDeleteIfNecessary reports that outcome and is also the end point of the
 * connection-loss and reconnect callbacks. BackupAvailable reads storage again each time, so
 * changes are signalled with NotifyPropertyChanged after each store or removal.
 */
using System;
using System.Collections.Generic;
using CommonHelper;
using ServiceApp.Extensions;
using ServiceApp.Model;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ServiceApp.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BackupDevicePage : ServiceAppBasePage, IManageConnectionLoss, AcReconnectRetryHelper.ReconnectListener
    {

        private const int MAX_RECONNECT_ATTEMPTS = 2;
        private const string BACKUP_FILE_NAME = "device.bck";
        private const string BACKUP_KEY = "DEV-BCK";
        StorageHelper storageHelper;
        /// <summary>
        /// Static, so every instance of the page shares it. It is reset at the start of each
        /// restore and set true only by the device's success callback, so connection-loss paths
        /// report a failure unless the restore was confirmed.
        /// </summary>
        static bool _backupSuccess;


        public BackupDevicePage()
        {
            // The helper is tied to the backup file name, and the date format string is handed to
            // it as given.
            storageHelper = new StorageHelper(ServiceProvider.FileService, BACKUP_FILE_NAME, "dd.MM.yyyy");
            InitializeComponent();
        }



        #region create and restore

        void BackupButtonClicked(object sender, System.EventArgs e)
        {
            showProgressHudWithKey("creating_device_backup");
            AcDevice.Current.CreateBackup(BackupCreated, BackupFailed);
        }

        void BackupCreated(AcDevice.Backup backup)
        {
            // Writing under the same key replaces any earlier backup, so at most one backup is
            // kept.
            storageHelper.AddOrReplace(BACKUP_KEY, backup, true);
            // Bindings re-read BackupAvailable, which checks storage again, so the raise must come
            // after the write.
            NotifyPropertyChanged("BackupAvailable");
            hideProgressHud();
            displayPopup(Loca["success_title"].Value, Loca["success_create_backup"].Value, Loca["button_ok"].Value, null);
        }

        void BackupFailed()
        {
            hideProgressHud();
            displayPopup(Loca["error_title"].Value, Loca["error_create_backup"].Value, Loca["button_ok"].Value, null);
        }

        void RestoreButtonClicked(object sender, System.EventArgs e)
        {
            var backup = storageHelper.Get<AcDevice.Backup>(BACKUP_KEY);
            if (backup != null)
            {
                // The stored serial number is shown so the user can compare it with the connected
                // device. One popup choice starts the restore and the other deletes the stored
                // backup.
                displayPopup(Loca["title_backup_check_serial"].Value, string.Format(Loca["text_backup_check_serial"].Value, backup.DeviceInfo.SerialNumber), Loca["button_cancel"].Value, Loca["button_ok"].Value, RestoreBackup, DeleteBackup);
            }
            else
            {
                displayPopup(Loca["error_title"].Value, Loca["error_no_backup"].Value, Loca["button_ok"].Value, null);
            }
        }

        void DeleteBackup()
        {
            storageHelper.Remove(BACKUP_KEY);
            NotifyPropertyChanged("BackupAvailable");
        }

        void RestoreBackup()
        {
            _backupSuccess = false;
            // Reads storage again instead of reusing the copy shown in the popup, so a backup
            // removed in the meantime leads to the error popup.
            var backup = storageHelper.Get<AcDevice.Backup>(BACKUP_KEY);
            if (backup != null)
            {
                showProgressHudWithKey("restoring_device_backup");
                AcDevice.Current.RestoreBackup(backup, BackupRestoreSuccess, BackupRestoreFailed);
            }
            else
            {
                displayPopup(Loca["error_title"].Value, Loca["error_no_backup"].Value, Loca["button_ok"].Value, null);
            }
        }

        void BackupRestoreSuccess()
        {
            _backupSuccess = true;
            DisplayBackupStatusAndDeleteIfNecessary();
        }

        void BackupRestoreFailed()
        {
            _backupSuccess = false;
            DisplayBackupStatusAndDeleteIfNecessary();
        }

        /// <summary>
        /// Only a confirmed restore removes the stored backup, so after a failure it stays
        /// available for another attempt.
        /// </summary>
        void DisplayBackupStatusAndDeleteIfNecessary()
        {
            hideProgressHud();
            var titleKey = _backupSuccess ? "success_title" : "error_title";
            var messageKey = _backupSuccess ? "backup_restore_success" : "error_backup_restore";
            displayPopup(Loca[titleKey].Value, Loca[messageKey].Value, Loca["button_ok"].Value, null);
            if (_backupSuccess) DeleteBackup();
        }

        #endregion

        #region view model

        public string DeviceImage
        {
            get { return AcDevice.Current.AcDeviceType.GetImageName(); }
        }
        public Helper.Loca.LocalizableString DeviceName
        {
            get { return CurrentDeviceName; }
        }

        public bool BackupAvailable
        {
            // Null from storage means no backup is stored, for example right after DeleteBackup.
            get { return storageHelper.Get<AcDevice.Backup>(BACKUP_KEY) != null; }
        }

        #endregion

        #region IManageConnectionLoss

        public void ScanStartSuccess()
        {
            //not relevant here
        }

        public void ScanStartFailed()
        {
            DisplayBackupStatusAndDeleteIfNecessary();
        }

        public void DeviceNotFound()
        {
            hideProgressHud();
            // While the retry helper allows another cycle, the user can retry. Otherwise,
            // confirming the popup ends in the status report.
            if (AcReconnectRetryHelper.Instance.NextReconnectCycleAllowed)
            {
                displayPopup(Loca["error_title"].Value, Loca["error_device_not_in_proximity"].Value, Loca["button_try_again"].Value, () =>
                {
                    AcReconnectRetryHelper.Instance.ContinueWithNextReconnectCycle();
                });
            }
            else
            {
                displayPopup(Loca["error_title"].Value, Loca["error_device_not_in_proximity"].Value, Loca["button_ok"].Value, DisplayBackupStatusAndDeleteIfNecessary);
            }
        }

        public void ReconnectStarted()
        {
            // This hud is hidden again by DeviceNotFound or by the status report that the
            // reconnect callbacks lead to.
            ServiceProvider.Hud.Show(Loca["text_connecting"].Value, -1f, null, null);
        }

        public void ReconnectSuccess()
        {
            // The restore is not sent again after a reconnect. The page only reports the flag's
            // current value.
            DisplayBackupStatusAndDeleteIfNecessary();
        }

        public void ReconnectFailed()
        {
            DisplayBackupStatusAndDeleteIfNecessary();
        }
        #endregion
    }
}
