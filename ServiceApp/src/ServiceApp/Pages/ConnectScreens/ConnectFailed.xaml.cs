/*
 * Failure screen of the connect flow; tapping Retry sends a connection-lost notification, then
 * navigates to a ConnectStep2 created with a delayed scan.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ServiceApp.Utils;
using CommonHelper;

namespace ServiceApp.Pages.ConnectScreens
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class ConnectFailed : ServiceAppBasePage, IDontReconnect, IDontDisplayProgressHud
  {
    public ConnectFailed()
    {
      InitializeComponent();
      hideProgressHud();
    }

    private async void RetryClicked (object sender, EventArgs e)
    {
      // Sent before navigating, so it goes out even if the navigation then fails.
      MessagingCenter.Send<Object>(this, "NOTIFICATION_DEVICE_RESET_CONNECTION_LOST");

      await NavigationHelper.Instance.InsertBeforeAndPopAsync(Navigation, new ConnectStep2(delayScan: true), this);
    }

  }
}
