using Android.Content;
using Android.Net;
using Plugin.CurrentActivity;

using IDroidService = NativeServicesAbstractions.NativeServices;

public class DroidRateAppService : IDroidService.IRateAppService
{
    public void OpenRateAppView(string appId)
    {
        var context = CrossCurrentActivity.Current.Activity;

        // Without a current activity the call does nothing.
        if (context != null)
        {
            Uri uri = Uri.Parse($"market://details?id={appId}");
            Intent goToMarket = new Intent(Intent.ActionView, uri);

            // To count with Play market backstack, After pressing back button,   
            // to taken back to our application, we need to add following flags to intent.
            goToMarket.AddFlags(ActivityFlags.NoHistory | ActivityFlags.NewDocument | ActivityFlags.MultipleTask);
            try
            {
                context.StartActivity(goToMarket);
            }
            catch (ActivityNotFoundException)
            {
                // Falls back to the web store page when no app handles market: links; this second
                // start is not guarded.
                context.StartActivity(new Intent(Intent.ActionView,
                    Uri.Parse($"http://play.google.com/store/apps/details?id={appId}")));
            }
        }
    }
}
