// Stand-in for the Plugin.Permissions NuGet package (CrossPermissions, Plugin.Permissions.Abstractions.Permission):
// only what the app uses. OpenAppSettings hands the app-details settings intent to the current activity, as the
// plugin does on Android; the stand-in host has no settings screen to show.
using System;

namespace Plugin.Permissions.Abstractions
{
	public enum Permission
	{
		Unknown,
		Bluetooth,
		Location,
		Storage
	}

	public interface IPermissions
	{
		bool OpenAppSettings ();
	}
}

namespace Plugin.Permissions
{
	using Plugin.Permissions.Abstractions;

	public static class CrossPermissions
	{
		static readonly Lazy<IPermissions> implementation = new Lazy<IPermissions> (() => new PermissionsImplementation ());

		public static IPermissions Current => implementation.Value;
	}

	public class PermissionsImplementation : IPermissions
	{
		public bool OpenAppSettings ()
		{
			var activity = Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity;
			if (activity == null)
				return false;
			var intent = new Android.Content.Intent ("android.settings.APPLICATION_DETAILS_SETTINGS");
			intent.SetData (Android.Net.Uri.Parse ("package:" + activity.PackageName));
			activity.StartActivity (intent);
			return true;
		}
	}
}
