/*
 * Reports the app's version and build number from the package manager, and closes the app by
 * finishing the activity that the CurrentActivity plugin tracks.
 */
using Android.App;
using Plugin.CurrentActivity;
using IDroidService = NativeServicesAbstractions.NativeServices;

public class DroidAppService : IDroidService.IAppService
{
    public IDroidService.AppInfo AppInfo {
        get {
			var version = Application.Context.PackageManager.GetPackageInfo(Application.Context.PackageName, 0).VersionName;
			var build = Application.Context.PackageManager.GetPackageInfo(Application.Context.PackageName, 0).VersionCode;

			// VersionName "1.2" and VersionCode 34 format as "1.2 (34)".
			return new IDroidService.AppInfo(string .Format("{0} ({1})", version, build));
        }
    }

    public void CloseApplication()
    {
        var activity = CrossCurrentActivity.Current.Activity;
        activity.FinishAndRemoveTask();
    }
}
