/*
 * Maps the app's platform-neutral permissions onto Android runtime permissions and asks the system
 * about them through the current activity. Checks are answered at once. A request for permissions
 * Android knows opens the system prompt and returns a task that completes only when MainActivity
 * passes the prompt's answer to the static OnRequestPermissionsResult. Those two calls share the
 * pending task, the requested permissions and the partly filled result dictionary through static
 * fields. With no current activity, the calls return false, Unknown or an empty result without
 * prompting.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android;
using Android.Content;
using NativeServicesAbstractions.NativeServices;
using Plugin.CurrentActivity;
using Permission = NativeServicesAbstractions.Model.Permission;

namespace NativeServicesAndroid.Services
{
    public class DroidPermissionService : IPermissionService
    {
        /// <summary>
        /// Request code of the system permission prompt; MainActivity hands its answer to
        /// OnRequestPermissionsResult.
        /// </summary>
        private const int PERMISSION_REQUEST_CODE = 25;

        /// <summary>
        /// The Android permissions behind each permission; one not listed here does not exist on
        /// Android and has the status Unknown.
        /// </summary>
        private static readonly Dictionary<Permission, string[]> _androidPermissions = new Dictionary<Permission, string[]>
        {
            { Permission.Bluetooth, new[] { Manifest.Permission.BluetoothScan, Manifest.Permission.BluetoothConnect } },
            { Permission.Location, new[] { Manifest.Permission.AccessFineLocation, Manifest.Permission.AccessCoarseLocation } },
            { Permission.LocationWhenInUse, new[] { Manifest.Permission.AccessFineLocation, Manifest.Permission.AccessCoarseLocation } },
            { Permission.LocationAlways, new[] { Manifest.Permission.AccessFineLocation, Manifest.Permission.AccessCoarseLocation, Manifest.Permission.AccessBackgroundLocation } },
            { Permission.Microphone, new[] { Manifest.Permission.RecordAudio } },
            { Permission.Storage, new[] { Manifest.Permission.ReadExternalStorage, Manifest.Permission.WriteExternalStorage } },
        };

        /// <summary>
        /// The request waiting for the user's answer; only one prompt is open at a time.
        /// </summary>
        private static TaskCompletionSource<Dictionary<Permission, PermissionStatus>> _pendingRequest;
        /// <summary>
        /// The permissions sent in the open prompt, and the result dictionary that already holds
        /// their Unknown siblings; both are read again when the answer arrives.
        /// </summary>
        private static Permission[] _pendingPermissions;
        private static Dictionary<Permission, PermissionStatus> _pendingResults;

        public Task<bool> ShouldShowRequestPermissionRationaleAsync(Permission permission)
        {
            var activity = CrossCurrentActivity.Current.Activity;
            if (activity == null || !_androidPermissions.ContainsKey(permission))
                return Task.FromResult(false);

            // True when Android would show a rationale for any one of the underlying permissions;
            // for example, Location is true if either fine or coarse location qualifies.
            return Task.FromResult(_androidPermissions[permission].Any(p => activity.ShouldShowRequestPermissionRationale(p)));
        }

        public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission)
        {
            var activity = CrossCurrentActivity.Current.Activity;
            if (activity == null || !_androidPermissions.ContainsKey(permission))
                return Task.FromResult(PermissionStatus.Unknown);

            return Task.FromResult(statusOf(_androidPermissions[permission], p => activity.CheckSelfPermission(p)));
        }

        public Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions)
        {
            var results = new Dictionary<Permission, PermissionStatus>();
            var activity = CrossCurrentActivity.Current.Activity;
            if (activity == null)
                return Task.FromResult(results);

            // Permissions Android does not know are answered at once.
            foreach (var permission in permissions.Where(p => !_androidPermissions.ContainsKey(p)))
            {
                results[permission] = PermissionStatus.Unknown;
            }

            var requested = permissions.Where(p => _androidPermissions.ContainsKey(p)).ToArray();
            // Nothing is left to ask: the result holds only Unknown entries, or is empty when no
            // permissions were passed.
            if (requested.Length == 0)
                return Task.FromResult(results);

            _pendingPermissions = requested;
            _pendingResults = results;
            _pendingRequest = new TaskCompletionSource<Dictionary<Permission, PermissionStatus>>();
            // The task is read into a local before the prompt opens, because the answer handler
            // sets the shared field back to null.
            var pending = _pendingRequest.Task;

            // Android permissions shared by several entries are sent once; for example, Location
            // together with LocationAlways asks for fine, coarse and background location, three
            // names in all.
            activity.RequestPermissions(requested.SelectMany(p => _androidPermissions[p]).Distinct().ToArray(), PERMISSION_REQUEST_CODE);
            return pending;
        }

        /// <summary>
        /// The user's answer to the prompt, handed on by MainActivity.OnRequestPermissionsResult.
        /// </summary>
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            // An answer for another request code, or one that arrives with nothing pending, is
            // ignored.
            if (requestCode != PERMISSION_REQUEST_CODE || _pendingRequest == null)
                return;

            var request = _pendingRequest;
            var results = _pendingResults;
            // Cleared before the results are filled, so a repeated answer for the same prompt
            // stops at the check above.
            _pendingRequest = null;

            var activity = CrossCurrentActivity.Current.Activity;
            foreach (var permission in _pendingPermissions)
            {
                // A permission not in the answer keeps what the activity says about it.
                results[permission] = statusOf(_androidPermissions[permission], p =>
                {
                    var index = System.Array.IndexOf(permissions, p);
                    // Android's grantResults line up index for index with the permissions array it
                    // passes.
                    return index >= 0 ? grantResults[index] : activity.CheckSelfPermission(p);
                });
            }

            // TrySetResult does not throw if the task has already completed.
            request.TrySetResult(results);
        }

        public bool OpenAppSettings()
        {
            var activity = CrossCurrentActivity.Current.Activity;
            if (activity == null)
                return false;

            var intent = new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings);
            // Opens this app's own details page in system settings, where the user can grant
            // permissions refused earlier.
            intent.SetData(Android.Net.Uri.Parse("package:" + activity.PackageName));
            activity.StartActivity(intent);
            return true;
        }

        /// <summary>
        /// Granted only when every Android permission behind it is granted.
        /// </summary>
        private static PermissionStatus statusOf(string[] androidPermissions, System.Func<string, Android.Content.PM.Permission> check)
        {
            // For example, Location with coarse granted but fine denied reports Denied.
            return androidPermissions.All(p => check(p) == Android.Content.PM.Permission.Granted) ? PermissionStatus.Granted : PermissionStatus.Denied;
        }
    }
}
