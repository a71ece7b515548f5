/*
 * Runs the third connection step: tapping pair shows a hold-button HUD, waits, then starts a timed
 * Bluetooth scan whose listener callbacks either connect to a device in proximity or show an error
 * alert. MessagingCenter notifications for connection progress, lost connection and app sleep
 * update the HUD or end the attempt. Lost connection, connect failure, scan timeout and app sleep
 * all funnel into connectFailed, which cancels the current device operation and navigates to the
 * failure page. The cancelled flag, set by Cancel, makes later scan callbacks return early. The
 * frame properties pick the instruction animation from the device types the scan helper currently
 * holds.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BTLibAbstractions;

using CommonHelper;

using ServiceApp.Model;
using ServiceApp.Pages.DevicePage;

namespace ServiceApp.Pages.ConnectScreens
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ConnectStep3 : ServiceAppBasePage, DeviceScanHelper.Listener, IDontReconnect
	{
		/// <summary>
		/// The scan starts this long after the pair tap, while the HUD asks the user to hold the
		/// device button.
		/// </summary>
		private const int SCAN_DELAY_MILLIS = 1500;
		private const int SCAN_DURATION_MILLIS = 6000;
		/// <summary>
		/// On Android the HUD is dismissed this long after the call; on iOS it is dismissed at
		/// once.
		/// </summary>
		private const int ANDROID_TIMEOUT = 3000;
		/// <summary>
		/// Share of the page height given to the animated image; a height of 800 gives 320.
		/// </summary>
		private const float imageAlocatedHeightFactor = 0.4f;

		/// <summary>
		/// Makes startScan ignore repeated pair taps while a scan is running; it is cleared when
		/// the scan stops or fails.
		/// </summary>
		private bool scanRunning;
		/// <summary>
		/// The first progress notification of an attempt dismisses the current HUD before the
		/// progress HUD is shown; connectFailed sets this back to true so the next attempt does the
		/// same.
		/// </summary>
		private bool isFirstProgress = true;
		/// <summary>
		/// Nothing in this class clears it, so after Cancel any delayed scan start and every scan
		/// callback does nothing.
		/// </summary>
		private bool cancelled;

		public ConnectStep3()
		{
			InitializeComponent();
			addObservers();
			subscribeToAppState();
		}

		protected override void OnDisappearing()
		{
			dismissHudWithDelay();
            ButtonAnimatedImage.Animate = false;
			base.OnDisappearing();
		}

		#region ServiceAppBasePage
		public override void Destroy()
		{
			base.Destroy();
			removeObservers();
			unsubscribeFromAppState();
		}
		#endregion //ServiceAppBasePage

		#region Observer
		private void addObservers()
		{
			MessagingCenter.Subscribe<object>(this, "NOTIFICATION_DEVICE_CONNECTION_LOST", (sender) =>
			{
				connectFailed();
			});
			MessagingCenter.Subscribe<object>(this, "NOTIFICATION_DEVICE_CONNECTION_PROGRESS", (sender) =>
			{
				receivedConnectProgressCall(sender as ConnectProgress);
			});
		}

		/// <summary>
		/// The notification sender is expected to be a ConnectProgress. Progress is a percentage,
		/// so 50 becomes HUD progress 0.5.
		/// </summary>
		private void receivedConnectProgressCall(ConnectProgress deviceConnectProgress)
		{
			if (isFirstProgress)
			{
				ServiceProvider.Hud.Dismiss();
				isFirstProgress = false;
			}
			ServiceProvider.Hud.Show(Loca["text_connecting_to_device"].Value + " (" + deviceConnectProgress.ProgressString + "%)",
							   deviceConnectProgress.Progress / 100f,
							   null);
		}

		private void removeObservers()
		{
			MessagingCenter.Unsubscribe<object>(this, "NOTIFICATION_DEVICE_CONNECTION_LOST");
			MessagingCenter.Unsubscribe<object>(this, "NOTIFICATION_DEVICE_CONNECTION_PROGRESS");
		}
		#endregion //Observer

		protected override void OnSizeAllocated(double width, double height)
		{
			base.OnSizeAllocated(width, height);
			ButtonAnimatedImage.HeightRequest = imageAlocatedHeightFactor * height;
		}

		#region User Interaction
		void PairClicked(object sender, EventArgs e)
		{
            ServiceProvider.Hud.Show(Loca["text_hold_button"].Value, -1);
			startScanWithDelay(SCAN_DELAY_MILLIS);
		}

		async void CancelClicked(object sender, EventArgs e)
		{
			cancelled = true;
            ButtonAnimatedImage.Animate = false;
            await NavigationHelper.Instance.InsertBeforeAndPopAsync(Navigation, new ConnectStep1(), this);
		}
		#endregion //User Interaction

		#region Scannning
		private void startScanWithDelay(int delay)
		{
			// startScan runs after the delay, and its cancelled check covers a Cancel tap made
			// during the wait.
			TimeoutTimer.Start(() =>
			{
				startScan();
			}, delay);
		}

		private void startScan()
		{
			if (!scanRunning && !cancelled)
			{
				scanRunning = true;
				// This page is passed as the listener, so the result comes back through the OnScan
				// callbacks below.
				DeviceScanHelper.Instance.ScanForDevices(SCAN_DURATION_MILLIS, true, this);
			}
		}

		public void OnScanStarted()
		{
			this.LogMethodCall();
		}

		public void OnScanStopped()
		{
			this.LogMethodCall();

			scanRunning = false;

			if (cancelled)
			{
				return;
			}

			// Devices were found, so the device in proximity is initialized and connected; if
			// initialization fails, the same alert is shown as when nothing was found.
			if (DeviceScanHelper.Instance.FoundDevices.Count > 0)
			{
				ServiceProvider.Hud.Show(Loca["text_connecting_release_button"].Value, -1);
				AcDevice.Current.ForceInitializeWithDeviceInProximity();
				if (AcDevice.Current.IsInitialized)
				{
					AcDevice.Current.Connect(onConnectSuccess, onConnectFailed, true);
				}
				else
				{
					ServiceProvider.Hud.Dismiss();
					DisplayAlert(Loca["error_title"].Value,
								 Loca["error_press_button_device_on"].Value,
								 Loca["button_ok"].Value);
				}
			}
			else
			{
				ServiceProvider.Hud.Dismiss();
				DisplayAlert(Loca["error_title"].Value,
	                         Loca["error_press_button_device_on"].Value,
							 Loca["button_ok"].Value);
			}
		}

		public void OnScanFailed(AcError error)
		{
			this.LogMethodCall();

			scanRunning = false;
			if (cancelled)
			{
				return;
			}
			ServiceProvider.Hud.Dismiss();
			DisplayAlert(Loca["error_title"].Value,
                         Loca["error_enable_bt"].Value,
						 Loca["button_ok"].Value);
		}

		/// <summary>
		/// A scan timeout is handled like a failed connection and leaves this page.
		/// </summary>
		public void OnScanTimeout()
		{
			this.LogMethodCall();

			if (cancelled)
			{
				return;
			}
			connectFailed();
		}
		#endregion //Scanning

		#region Connect
		private void onConnectSuccess()
		{
			this.LogMethodCall();
			dismissHudWithDelay();

            ButtonAnimatedImage.Animate = false;
			NavigationHelper.Instance.PushToRoot(Navigation, new DeviceMainPage(showExchangePartsNotification: true));
		}

		private void onConnectFailed(AcError error)
		{
			this.LogMethodCall();

			connectFailed();
		}

		/// <summary>
		/// Shared failure path: resets the progress flag, clears the HUD and the animation, cancels
		/// the current queued device operation, and makes ConnectFailed the new root.
		/// </summary>
		private void connectFailed()
		{
			this.LogMethodCall();

			isFirstProgress = true;

			ServiceProvider.Hud.Dismiss();
            ButtonAnimatedImage.Animate = false;
            DeviceOperationQueue.Instance.CancelCurrentOperation();
			NavigationHelper.Instance.PushToRoot(Navigation, new ConnectFailed());
		}
		#endregion //Connect

		#region Hud
		/// <summary>
		/// On platforms other than iOS and Android the HUD is left as it is.
		/// </summary>
		private void dismissHudWithDelay()
		{
			switch (Device.RuntimePlatform)
			{
				case Device.iOS:
					ServiceProvider.Hud.Dismiss();
					break;
				case Device.Android:
					TimeoutTimer.Start(() =>
					{
						ServiceProvider.Hud.Dismiss();
					}, ANDROID_TIMEOUT);
					break;
			}
		}
		#endregion //Hud

		#region Adjust image
		/// <summary>
		/// Two frames when every found device belongs to one of the three families, otherwise a
		/// single fallback frame.
		/// </summary>
		public int FrameCount
		{
			get
			{
				int frameCount = 1;
				if (foundOnlyLannoNoDevices || foundOnlyAcTumaDevices || foundOnlyAcSelaDevices)
				{
                    frameCount = 2;
				}
				return frameCount;
			}
		}

		public string FramePrefix
		{
			get
			{
				string framePrefix = "verbindungs_anleitung_fallback";
				if (foundOnlyLannoNoDevices)
				{
					framePrefix = "lannono_button_green";
				}
				else if (foundOnlyAcTumaDevices)
				{
					framePrefix = "ac_tuma_button_green";
				}
				else if (foundOnlyAcSelaDevices)
				{
					framePrefix = "ac_sela_button_green";
				}
				return framePrefix;
			}
		}

		public Aspect ImageAspect
		{
			get
			{
				Aspect imageAspect = Aspect.AspectFit;
				if (foundOnlyLannoNoDevices || foundOnlyAcTumaDevices || foundOnlyAcSelaDevices)
				{
					imageAspect = Aspect.AspectFill;
				}
				return imageAspect;
			}
		}

		private bool foundOnlyLannoNoDevices
		{
			get
			{
				return foundOnlyDevicesOfType(new DeviceType[] { DeviceType.LANNONO1, DeviceType.LANNONO2, DeviceType.LANNONO3 });
			}
		}

		private bool foundOnlyAcTumaDevices
		{
			get
			{
				return foundOnlyDevicesOfType(new DeviceType[] { DeviceType.ACTUMA1, DeviceType.ACTUMA2 });
			}
		}

		private bool foundOnlyAcSelaDevices
		{
			get
			{
				return foundOnlyDevicesOfType(new DeviceType[] { DeviceType.ACSELA1 });
			}
		}

		/// <summary>
		/// Counts found devices whose type is in the list; the break counts each device once. The
		/// result is true only if every found device matched, so with 3 devices found and 2
		/// matching it is false.
		/// </summary>
		private bool foundOnlyDevicesOfType(DeviceType[] deviceTypes)
		{
			var foundDevices = DeviceScanHelper.Instance.FoundDevices;
			int deviceCounter = 0;
			foreach (var deviceEntrie in foundDevices)
			{
				var device = deviceEntrie.Value;

				foreach (var deviceType in deviceTypes)
				{
					if (device.DeviceType == deviceType)
					{
						deviceCounter++;
						break;
					}
				}
			}

			// An empty scan result also counts as "only", since 0 equals 0, so all three checks
			// are true and FramePrefix picks the LannoNo animation.
			return deviceCounter == foundDevices.Count;
		}
		#endregion //Adjust image

		#region AppState
		private void subscribeToAppState()
		{
			MessagingCenter.Subscribe<object>(this, "NOTIFICATION_APP_SLEEP", (obj) =>
			{
				onSleep();
			});
		}

		private void unsubscribeFromAppState()
		{
			MessagingCenter.Unsubscribe<object>(this, "NOTIFICATION_APP_SLEEP");
		}

		/// <summary>
		/// On sleep the connection is dropped and the attempt is reported as failed.
		/// </summary>
		private void onSleep()
		{
			AcDevice.Current.Disconnect(null, null);
			connectFailed();
		}
		#endregion //AppState
	}
}
