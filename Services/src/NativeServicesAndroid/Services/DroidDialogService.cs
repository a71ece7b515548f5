/*
 * Shows a modal alert on the current activity's UI thread and returns a task that completes with
 * the tapped button: true for positive, false for negative. The last dialog built is kept so that
 * Dismiss can close it.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using NativeServicesAbstractions.NativeServices;
using Plugin.CurrentActivity;

namespace NativeServicesAndroid.Services
{
    public class DroidDialogService : IDialogService
    {
        private AlertDialog _dialog;
        
        public Task<bool> ShowMessage(string title, string message, string positiveButton, string negativeButton = null)
        {
            var tcs = new TaskCompletionSource<bool>();
            var activity = CrossCurrentActivity.Current.Activity;
            // With no current activity, no dialog is shown and the returned task is already false.
            if (activity == null)
                return Task.FromResult(false);
            
            activity.RunOnUiThread(() =>
            {
                var builder = new AlertDialog.Builder(activity);
                builder.SetTitle(title);
                builder.SetMessage(message);
                // The dialog is non-cancelable, so only a button tap completes the task; without a
                // negative button the result can only be true.
                builder.SetCancelable(false);

                builder.SetPositiveButton(positiveButton, (sender, args) => { tcs.TrySetResult(true); });
                if (!string.IsNullOrEmpty(negativeButton))
                {
                    builder.SetNegativeButton(negativeButton, (sender, args) => { tcs.TrySetResult(false); });
                }
                
                this._dialog = builder.Create();
                this._dialog?.Show();

            });

            return tcs.Task;
        }

        public void Dismiss(bool animated = false)
        {
            try
            {
                // Dismissing sets no result on the task that ShowMessage returned, and any
                // exception from the dismissal is swallowed.
                _dialog?.Dismiss();
            }
            catch (Exception e)
            {
                // ignored
            }
        }
    }
}
