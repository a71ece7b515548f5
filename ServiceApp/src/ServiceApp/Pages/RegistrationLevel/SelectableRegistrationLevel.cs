/*
 * Wraps one registration level key as a bindable item. Its display name is looked up in the
 * app-wide localization cache on every read, and setting the selection flag notifies bound views.
 */
using CommonHelper;
using ServiceApp.Helper.Loca;
using ServiceApp.Utils;
using Xamarin.Forms;

namespace ServiceApp.Pages.RegistrationLevel
{
    /// <summary>
    /// View Model for a single registration level
    /// </summary>
    public class SelectableRegistrationLevel : ObservableObject
    {
        private string mRegistrationLevelKey;

        private bool mIsSelected;

        public bool IsSelected
        {
            get { return mIsSelected; }
            set
            {
                mIsSelected = value;
                // Raised on every set, even when the new value equals the old one.
                RaisePropertyChanged("IsSelected");
            }
        }

        public SelectableRegistrationLevel (string registrationLevelKey)
        {
            mRegistrationLevelKey = registrationLevelKey;
        }

        public LocalizableString Name
        {
            get { return Loca[mRegistrationLevelKey]; }
        }

        public LocaStringsCache Loca
        {
            get { return App.LocaCache; }
        }
    }
}
