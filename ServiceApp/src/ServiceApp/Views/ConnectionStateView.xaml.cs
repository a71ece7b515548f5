/*
 * Shows the device connection state as a colored fill and a localized status label. It subscribes
 * to the connection-state notification through MessagingCenter and applies the current state once
 * right away.
 */
using CommonHelper;

using ServiceApp.Model;
using ServiceApp.Utils;
using System;
using Xamarin.Forms;

namespace ServiceApp.Views
{
    public partial class ConnectionStateView : ServiceAppBaseView
    {
        /// <summary>
        /// Created once in the constructor; afterwards only its LocaKey is switched between the
        /// connected and not-connected keys.
        /// </summary>
        public Helper.Loca.LocalizableString ConnectionState { get; set; }

        public ConnectionStateView()
        {
            ConnectionState = new Helper.Loca.LocalizableString("statusbar_notconnected", App.LanguageHelper, "", "");

            InitializeComponent();

            MessagingCenter.Subscribe<System.Object>(this, "NOTIFICATION_DEVICE_CONNECTION_STATE_CHANGED", (obj) => {
                deviceConnectionStateChanged();
            });

            // The subscription only reacts to later notifications, so the current state is applied
            // here once.
            deviceConnectionStateChanged();
        }

        ~ConnectionStateView()
        {
            MessagingCenter.Unsubscribe<System.Object>(this, "NOTIFICATION_DEVICE_CONNECTION_STATE_CHANGED");
        }

        private void deviceConnectionStateChanged()
        {
            // The message payload is ignored; the state is always read fresh from
            // AcDevice.Current.
            if (AcDevice.Current.IsConnected)
            {
                setConnectedState();
            }
            else
            {
                setDisconnectedState();
            }
        }

        private void setConnectedState()
        {
            Filling.BackgroundColor = Colors.ConnectedColor;
            ConnectionState.LocaKey = "statusbar_connected";
        }

        private void setDisconnectedState()
        {
            Filling.BackgroundColor = Colors.DisconnectedColor;
            ConnectionState.LocaKey = "statusbar_notconnected";
        }
    }
}
