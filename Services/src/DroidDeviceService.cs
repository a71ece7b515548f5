/*
 * Reads device facts from Android's Build constants and secure settings, checks whether location
 * providers are on, and opens the system location settings screen through the activity the
 * CurrentActivity plugin tracks.
 */
using IDroidService = NativeServicesAbstractions.NativeServices;
using Plugin.CurrentActivity;
using Android.Content;
using Android.Locations;

public class DroidDeviceService : IDroidService.IDeviceService
{
    public virtual DeviceData DeviceInfo {
        get {
            // The identifier comes from the overridable DeviceUUID, so a subclass can change it
            // without touching the other fields.
            return new DeviceData(DeviceUUID, 
                                  Android.OS.Build.Model, 
                                  Android.OS.Build.Manufacturer, 
                                  Android.OS.Build.VERSION.Release, 
                                  DeviceData.ANDROID_OS);
        }
    }

    public bool AreLocationServicesEnabled {
        get {
            var activity = CrossCurrentActivity.Current.Activity;
			var locationManager = (LocationManager)activity.GetSystemService(Context.LocationService);
	
			var isGpsProviderEnabled = false;
			var isNetworkProviderEnabled = false;

			// A provider check that throws counts as disabled, and the property is true only when
			// both the GPS and the network providers are enabled.
			try {
				isGpsProviderEnabled = locationManager.IsProviderEnabled(LocationManager.GpsProvider);
			} catch {}

			try {
				isNetworkProviderEnabled = locationManager.IsProviderEnabled(LocationManager.NetworkProvider);
			} catch {}

			return isGpsProviderEnabled && isNetworkProviderEnabled;
        }
    }

    public void DisplayDeviceLocationSettings()
    {
        var intent = new Android.Content.Intent(Android.Provider.Settings.ActionLocationSourceSettings);
        var androidActivity = CrossCurrentActivity.Current.Activity;
        androidActivity.StartActivity(intent);
    }


    protected virtual string DeviceUUID {
        get {
            // Reads the ANDROID_ID value from secure settings through the application context.
            return Android.Provider.Settings.Secure.GetString(Android.App.Application.Context.ContentResolver, Android.Provider.Settings.Secure.AndroidId);
        }
    }

    public int OsVersionCode {
        get {
            // The SdkInt enum is cast to its API level number.
            return (int)Android.OS.Build.VERSION.SdkInt;
        }
    }
}
