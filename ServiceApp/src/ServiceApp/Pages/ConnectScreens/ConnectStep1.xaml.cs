/*
 * First connection screen: when it appears it shows the terms of use if needed. The search handler
 * turns demo mode off, asks for Bluetooth or location permission and, if granted and Bluetooth LE
 * is on, pushes ConnectStep2 through the root push helper. The demo handler pushes
 * DemoDeviceSelectionPage instead.
 */
using System;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;
using ServiceApp.Extensions;
using Permission = Plugin.Permissions.Abstractions.Permission;
using BTLibAbstractions;

namespace ServiceApp.Pages.ConnectScreens
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ConnectStep1 : ServiceAppBasePage, IDontReconnect
	{
		public ConnectStep1 ()
		{
			InitializeComponent ();
		}

		// must be protected to override Xamarin method
		protected override void OnAppearing ()
		{
			base.OnAppearing ();
			ShowTermsOfUseIfNecessary ();
		}
		async void StartSearch(object sender, EventArgs e)
		{
			// Demo mode is turned off before permissions are asked, so it stays off even when the
			// search stops early.
			CommonHelper.ServiceProvider.SetDemoModeWithData ( false );
			await requestPermissionsAndStartSearch ();
		}
		async Task requestPermissionsAndStartSearch()
		{
			try{
				// A false result or any exception ends the flow with only a log entry, so the user
				// sees no alert.
				bool isLocationPermissionAllowed = await this.RequestBluetoothOrLocationPermission (CommonHelper.ServiceProvider.DeviceService, Loca);
				if (isLocationPermissionAllowed) {
					// Check is Bluetooth LE enabled
					if (CommonHelper.ServiceProvider.BluetoothLePlugin.BTEnabled) {
						await CommonHelper.NavigationHelper.Instance.PushToRootAsync (Navigation, new ConnectStep2 (false));
					} else {
						await DisplayAlert (Loca ["error_title"].Value, Loca ["error_enable_bt"].Value, Loca ["button_ok"].Value);
					}
				} else {
					this.Log ("We can not work without location permission.");
				}
			}catch(Exception ex) {
				this.Log ( "Requesting Permission failed with exception " + ex.Message + "." );
			}
		}
		async void StartDemoMode( object sender, EventArgs e)
		{
			await CommonHelper.NavigationHelper.Instance.PushAsync ( Navigation, new DemoDeviceSelectionPage ()); 
		}
	}
}
