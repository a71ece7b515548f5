/*
 * Keeps at most one ProgressDialog in a field. Show either updates that dialog in place or
 * dismisses it and builds a new one, and Dismiss closes it and forgets it.
 */
using System;
using Plugin.CurrentActivity;
using Android.App;
using Android.Util;
using IHud = NativeServicesAbstractions.NativeServices.IHud;

public class DroidHud : IHud
{
	private ProgressDialog progressDialog = null;

	public void Show(string message = null, float progress = -1, string cancelCaption = null, Action cancelCallback = null)
    {
		// Progress is a fraction: 0.42 sets the bar to 42 of 100, and only the message and
		// progress change here.
		if (progressDialog != null && progress >= 0) {
			Log.Info("----> ", string.Format("Progress: {0}", progress));
			progressDialog.SetMessage(message);
			progressDialog.Progress = (int)(progress * 100);
			return;
		}

        Dismiss();
        var activity = CrossCurrentActivity.Current.Activity;
		// No dialog is built for an activity that is finishing.
		if (activity.IsFinishing == false) {

			progressDialog = new ProgressDialog(activity);
			progressDialog.SetMessage(message);

			progressDialog.SetCancelable(false);

			// Null formats hide the number and percent text beside the bar.
			progressDialog.SetProgressNumberFormat(null);
			progressDialog.SetProgressPercentFormat(null);

			progressDialog.SetButton(new Java.Lang.String(cancelCaption), (sender, e) => {
				cancelCallback?.Invoke();
			});

			// A negative progress, such as the default -1, leaves the dialog in its default style.
			if (progress >= 0f)
			{
				setProgress(progress);

				progressDialog.Indeterminate = false;
				progressDialog.SetProgressStyle(ProgressDialogStyle.Horizontal);
				progressDialog.Max = 100;
				progressDialog.Progress = (int)(progress * 100);        
			}

			progressDialog.Show();

		}
		  
    }

	private void setProgress(float progress)
    {
        
    }

    public void Dismiss()
    {
		if (progressDialog != null)
		{
			progressDialog.Dismiss();
			progressDialog = null;
		}
    }
}
