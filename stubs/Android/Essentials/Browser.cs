// Stand-in for Xamarin.Essentials' Browser (Xamarin.Essentials NuGet): OpenAsync hands the URI on to the
// platform's browser as an ACTION_VIEW intent on the activity given to Platform.Init.
using System;
using System.Threading.Tasks;
using Android.Content;

namespace Xamarin.Essentials
{
	public enum BrowserLaunchMode
	{
		SystemPreferred,
		External
	}

	public static class Browser
	{
		public static Task OpenAsync (Uri uri, BrowserLaunchMode launchMode)
		{
			var intent = new Intent (Intent.ActionView, Android.Net.Uri.Parse (uri.AbsoluteUri));
			Platform.CurrentActivity?.StartActivity (intent);
			return Task.CompletedTask;
		}
	}
}
