/*
 * Hands a URL to whichever app handles a view intent for it, started from the current activity.
 */
using System;
using Plugin.CurrentActivity;
using IDroidService = NativeServicesAbstractions.NativeServices;

public class DroidExternBrowser : IDroidService.IExternBrowser
{
    public void LoadLink(string linkUrl)
    {
        var uri = Android.Net.Uri.Parse(linkUrl);

        var intent = new Android.Content.Intent(Android.Content.Intent.ActionView);
        intent.SetData(uri);
        
        var androidActivity = CrossCurrentActivity.Current.Activity;
        // No exception is caught here, so a failure to start the activity reaches the caller.
        androidActivity.StartActivity(intent);
        
    }
}
