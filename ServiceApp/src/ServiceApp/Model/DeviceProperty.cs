/*
 * Pairs a localized title with a value for display, and notifies bindings whenever Value is set.
 */
using CommonHelper;
using ServiceApp.Helper.Loca;
using System;

namespace ServiceApp.Model
{
    public class DeviceProperty : ObservableObject, IDeviceInfo
    {
        private string mValue;
        public LocalizableString Title { get; set; }
        public Action<string> OnSave;
        public Action OnCancel;
        /// <summary>
        /// Editable only when both callbacks are assigned, and IsVisible is always the opposite.
        /// Both are computed on read and raise no change notification, so callbacks assigned after
        /// binding do not update the view on their own.
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                return OnSave != null && OnCancel != null;
            }
        }
        public bool IsVisible
        {
            get
            {
                return !this.IsEnabled;
            }
        }

        public string Value
        {
            get
            {
                return mValue;
            }
            set
            {
                mValue = value;
                RaisePropertyChanged(nameof(Value));               
            }
        }
    }
}
