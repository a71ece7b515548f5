/*
 * Hides or shows the status bar of the activity CrossCurrentActivity reports, by setting one of
 * two opposed window flags and clearing the other so that both are never set at once.
 */
using Android.Views;
using Plugin.CurrentActivity;
using IDroidService = NativeServicesAbstractions.NativeServices;

public class DroidStatusBarService : IDroidService.IStatusBarService
{
    public void HideStatusBar()
    {
        var activity = CrossCurrentActivity.Current.Activity;
        // A full-screen window has no status bar.
        activity.Window.AddFlags(WindowManagerFlags.Fullscreen);
        activity.Window.ClearFlags(WindowManagerFlags.ForceNotFullscreen);
    }

    public void ShowStatusBar()
    {
        var activity = CrossCurrentActivity.Current.Activity;
        activity.Window.AddFlags(WindowManagerFlags.ForceNotFullscreen);
        activity.Window.ClearFlags(WindowManagerFlags.Fullscreen);
    }
}
