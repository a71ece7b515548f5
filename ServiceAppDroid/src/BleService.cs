using Android.App;
using Android.Content;
using Android.OS;

namespace ServiceApp.Droid
{
    /// <summary>
    /// The Android service BleAbs runs the Bluetooth LE stack in; nothing binds to it.
    /// </summary>
    public class BleService : Service
    {
        public override IBinder OnBind(Intent intent)
        {
            return null;
        }
    }
}
