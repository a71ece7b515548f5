/*
 * Opens an email chooser prefilled with one recipient, a subject and a body, started from the
 * current activity.
 */
using System;
using Android.Content;

using Android.Net;
using Plugin.CurrentActivity;

using IDroidService = NativeServicesAbstractions.NativeServices;

public class DroidEmailService : IDroidService.ISendEmail
{
    public bool SendEmail(string recipient, string subject, string body)
    {
        bool result = true;

        var email = new Intent(Intent.ActionSend);
        email.SetData(Android.Net.Uri.Parse("mailto:"));
        email.SetType("message/rfc822");

        email.PutExtra(Intent.ExtraEmail, new string[] { recipient });
        email.PutExtra(Intent.ExtraSubject, subject);
        email.PutExtra(Intent.ExtraText, body);
        var androidActivity = CrossCurrentActivity.Current.Activity;

        try
        {
            // A true result only means the chooser was started; an exception from StartActivity is
            // written to the console and makes the result false.
            androidActivity.StartActivity(Intent.CreateChooser(email, "Choose Email Client:"));
        }
        catch (Exception e)
        {
            Console.WriteLine(e.Message);
            result = false;
        }

        return result;
    }
}
