/*
 * Hides the soft keyboard of the current activity and then clears focus from its window's view
 * tree.
 */
using Android.Content;
using Android.Views.InputMethods;
using NativeServicesAbstractions.NativeServices;
using Plugin.CurrentActivity;

namespace NativeServicesAndroid.Services
{
    public class DroidKeyboardService : IKeyboardService
    {
        public void HideKeyboard()
        {
            var activity = CrossCurrentActivity.Current.Activity;
            var inputService = activity.GetSystemService(Context.InputMethodService) as InputMethodManager;
            if (inputService == null)
                return;
            
            // With no focused view the token is null and is passed on as is.
            var token = activity.CurrentFocus?.WindowToken;
            inputService.HideSoftInputFromWindow(token, HideSoftInputFlags.None);
            
            activity.Window.DecorView.ClearFocus();
        }
    }
}
