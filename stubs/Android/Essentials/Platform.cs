// Stand-in for Xamarin.Essentials' Platform (Xamarin.Essentials NuGet; its build for this runtime throws off-device):
// Init keeps the activity that Browser hands its intents to.
using Android.App;
using Android.OS;

namespace Xamarin.Essentials
{
	public static class Platform
	{
		internal static Activity CurrentActivity { get; private set; }

		public static void Init (Activity activity, Bundle bundle)
		{
			CurrentActivity = activity;
		}
	}
}
